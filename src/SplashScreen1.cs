/*
 * The splash form that frmFinMain shows while it is built: the program's name and a progress bar
 * that moves with each SetProgress command it is sent.
 */
using System;
using DevExpress.XtraSplashScreen;

namespace FinAdmin
{
    public partial class SplashScreen1 : SplashScreen
    {
        public SplashScreen1()
        {
            InitializeComponent();
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
            if ((cmd as SplashScreenCommand?) == SplashScreenCommand.SetProgress)
            {
                pbcProgress.EditValue = (int)arg;
            }
        }

        public enum SplashScreenCommand
        {
            SetProgress
        }
    }
}
