/*
 * Stand-in for DevExpress.XtraSplashScreen: ShowForm shows the project's splash form (a SplashScreen
 * subclass) while the main form is built, SendCommand hands a command to its ProcessCommand and lets
 * it repaint, and CloseForm closes it. The splash runs on the calling thread, which the caller keeps
 * busy meanwhile; each command repaints it.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>The base of a splash form: a borderless form centred on the screen.</summary>
    public class SplashScreen : XtraEditors.XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }

        /// <summary>Takes a command sent through SplashScreenManager.Default.SendCommand.</summary>
        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }
    }

    public class SplashScreenManager
    {
        private readonly Form form;

        private SplashScreenManager(Form form)
        {
            this.form = form;
        }

        /// <summary>The manager of the splash form shown, or null where none is.</summary>
        public static SplashScreenManager Default { get; private set; }

        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            CloseForm();
            Form splash = (Form)Activator.CreateInstance(splashFormType);
            Default = new SplashScreenManager(splash);
            splash.Show();
            Default.Repaint();
        }

        public static void CloseForm()
        {
            if (Default == null)
                return;
            Default.form.Close();
            Default.form.Dispose();
            Default = null;
        }

        public void SendCommand(Enum cmd, object arg)
        {
            (form as SplashScreen)?.ProcessCommand(cmd, arg);
            Repaint();
        }

        private void Repaint()
        {
            form.Refresh();
            Application.DoEvents();
        }
    }
}
