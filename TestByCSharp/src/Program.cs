using System;
using System.Windows.Forms;

namespace TestByCSharp
{
    static class Program
    {
        /// <summary>
        /// The running window. Form1's static library callbacks reach the form's state through it.
        /// </summary>
        public static Form1 mMeForm;

        /// <summary>
        /// The main entry point of the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            mMeForm = new Form1();
            Application.Run(mMeForm);
        }
    }
}
