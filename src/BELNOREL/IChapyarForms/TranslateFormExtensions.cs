/*
 * Assigns a ProgramSegmentType value to an ITranslateForm by looking up that property on the
 * form's runtime type, because the interface does not declare it; a null form returns immediately.
 */
using System.Reflection;
using BELNOREL.ChapyarBT.Utils;

namespace BELNOREL.IChapyarForms
{
    /// <summary>
    /// Extensions for setting ProgramSegmentType on forms.
    /// </summary>
    public static class TranslateFormExtensions
    {
        public static void SetProgramSegmentType(this ITranslateForm translateForm, ProgramSegmentTypeEnum programSegmentType)
        {
            if (translateForm == null) return;

            // Use reflection with safe property access
            var formType = translateForm.GetType();
            var property = formType.GetProperty("ProgramSegmentType");
            
            // If the property is missing or has no setter, the call silently does nothing instead
            // of throwing.
            if (property != null && property.CanWrite)
            {
                property.SetValue(translateForm, programSegmentType, null);
            }
        }
    }
}
