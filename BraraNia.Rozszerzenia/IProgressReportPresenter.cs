using System;
using System.Windows.Forms;

namespace BraraNia.Rozszerzenia
{
    /// <summary>
    /// The host's progress window: ShowView runs Logic, shows the window while it works, and leaves its
    /// return value in Result or what it threw in Error.
    /// </summary>
    public interface IProgressReportPresenter
    {
        string InformationOnStart { get; set; }

        bool AllowCancel { get; set; }

        ProgressBarStyle ProgressBarStyle { get; set; }

        /// <summary>The work to run; it is given the presenter and returns the result.</summary>
        Func<object, object> Logic { get; set; }

        object Result { get; }

        Exception Error { get; }

        void ShowView();
    }
}
