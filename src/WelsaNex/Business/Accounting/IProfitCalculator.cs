using System.Collections.Generic;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.Business.Accounting;

/// <summary>
/// Works out a profit report: one value object for each row of the report.
/// </summary>
public interface IProfitCalculator
{
    List<IValueObject> Calculate();
}
