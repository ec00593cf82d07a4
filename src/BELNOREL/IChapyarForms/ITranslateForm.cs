/*
 * Contract for disposable dialog forms that carry a name, an AddedFirst list of localization parts
 * and a Submitted flag.
 */
using System;
using System.Collections.Generic;
using BELNOREL.ChapyarBT.Utils;

namespace BELNOREL.IChapyarForms
{
    public interface ITranslateForm : IDisposable, IMyForm
    {
        string FormName { get; set; }
        List<LocalizationPartClass> AddedFirst { get; set; }
        bool Submitted { get; set; }
    }
}
