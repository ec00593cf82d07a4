/*
 * Contract for a disposable dialog form that also exposes a settable FormName string.
 */
using System;

namespace BELNOREL.IChapyarForms
{
    public interface IManageHelpFilesForm : IDisposable, IMyForm
    {
        string FormName { get; set; }
    }
}
