// Stand-in for the BraraNia host's progress window (IProgressReportPresenter).
using System;
using System.Threading;
using System.Windows.Forms;
using BraraNia.Rozszerzenia;

namespace BraraNia.Host
{
    /// <summary>A modal window shown while Logic runs on another thread; it closes when Logic ends.</summary>
    public partial class FrmRaportPostepu : Form, IProgressReportPresenter
    {
        public FrmRaportPostepu()
        {
            InitializeComponent();
        }

        public string InformationOnStart { get; set; }
        public bool AllowCancel { get; set; }
        public ProgressBarStyle ProgressBarStyle { get; set; }
        public Func<object, object> Logic { get; set; }
        public object Result { get; private set; }
        public Exception Error { get; private set; }

        public void ShowView()
        {
            lblInformacja.Text = InformationOnStart;
            pbPostep.Style = ProgressBarStyle;
            ControlBox = AllowCancel;
            using (this)
            {
                ShowDialog();
            }
        }

        private void FrmRaportPostepu_Shown(object sender, EventArgs e)
        {
            new Thread(() =>
            {
                try
                {
                    Result = Logic(this);
                }
                catch (Exception x)
                {
                    Error = x;
                }
                BeginInvoke((Action)Close);
            }) { IsBackground = true }.Start();
        }
    }
}
