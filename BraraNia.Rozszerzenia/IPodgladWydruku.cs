using System;
using System.Windows.Forms;
using C1.Win.C1Report;

namespace BraraNia.Rozszerzenia
{
    /// <summary>The host's print preview of a report.</summary>
    public interface IPodgladWydruku : IDisposable
    {
        C1Report C1ReportRaport { get; set; }

        DialogResult ShowDialog();
    }
}
