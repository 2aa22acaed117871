using System;

namespace METIN_OKUYUCU.My
{
    /// <summary>
    /// Visual Basic's My.Forms, as the converted forms call it: one default instance of each form,
    /// made anew when it is absent or has been disposed.
    /// </summary>
    internal static class MyProject
    {
        private static readonly MyForms m_MyFormsObjectProvider = new MyForms();

        internal static MyForms Forms
        {
            get
            {
                return m_MyFormsObjectProvider;
            }
        }

        internal sealed class MyForms
        {
            private METIN_OKUYUCU.Form1 m_Form1;
            private METIN_OKUYUCU.Form2 m_Form2;

            public METIN_OKUYUCU.Form1 Form1
            {
                get
                {
                    if (m_Form1 == null || m_Form1.IsDisposed)
                        m_Form1 = new METIN_OKUYUCU.Form1();
                    return m_Form1;
                }
            }

            public METIN_OKUYUCU.Form2 Form2
            {
                get
                {
                    if (m_Form2 == null || m_Form2.IsDisposed)
                        m_Form2 = new METIN_OKUYUCU.Form2();
                    return m_Form2;
                }
            }
        }
    }
}
