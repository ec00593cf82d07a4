/*
 * Builds a Windows Forms form from a type name and a JSON array of arguments, without a
 * compile-time reference to the form. TryCreateForm looks the type up in the given assembly,
 * requires it to derive from Form, and parses inputJson into plain values; when that yields
 * nothing, it substitutes a per-form default array. ResolveConstructor then picks a public
 * constructor whose parameters those values can be coerced to, falling back to factory arguments,
 * parameterless or all-optional constructors, or a single-argument default. After construction,
 * TryInitializeForm calls a method or sets a property for a few named forms. Every failure comes
 * back as a null form plus a message in error.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static BELNOREL.ChapyarBT.mainDataBase;
using BELNOREL.Enums;
using Newtonsoft.Json.Linq;

namespace BELNOREL.Jobs.UserNotifications
{
    /// <summary>
    /// ایجاد و باز کردن فرم‌های داخل ChapyarForms توسط نوتیفیکیشن
    /// بر اساس FormName + InputJson کامند
    /// </summary>
    internal static class UserNotificationFormLauncher
    {
        /// <summary>
        /// مقدار پیش‌فرض inputJson برای فرم‌های خاص وقتی آرایه پارامتر خالی است
        /// اگر inputJson خالی یا نامعتبر باشد فقط برای فرم‌های خاص پر می‌شود
        /// </summary>
        private static readonly Dictionary<string, string> KnownDefaultInputJson =
            new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "BELNOREL.ChapyarForms.frmConfiguration", "[false]" },
                { "BELNOREL.ChapyarForms.FrmManageCheque", "[false]" },
                { "BELNOREL.ChapyarForms.frmManagePriceGroups", "[false]" },
                { "BELNOREL.ChapyarForms.frmShowAllAccount", "[false]" },
                { "BELNOREL.ChapyarForms.FrmManagePersons", "[false]" },
                { "BELNOREL.ChapyarForms.FrmManageService", "[0]" },
                { "BELNOREL.ChapyarForms.frmPay", "[-1]" },
                { "BELNOREL.ChapyarForms.FrmManageObjectProperty", "[999,-1]" },
                { "BELNOREL.ChapyarForms.FrmManageStockTaking", "[0,-1]" },
                { "BELNOREL.ChapyarForms.frmAccountReport", "[\"frmAccountReport_person\", false, 1]" },
                { "BELNOREL.ChapyarForms.frmManageOrderItems", "[\"frmManageOrders_new\", true, false]" },
                { "BELNOREL.ChapyarForms.frmDBConfig", "[null]" },
            };

        /// <summary>
        /// Checks run in order, and the first failure sets error and returns null: null assembly,
        /// blank name, type not found, type not derived from Form. Assembly.GetType needs the full
        /// namespace-qualified name and returns null when nothing matches.
        /// </summary>
        public static Form TryCreateForm(Assembly assembly, string formName, string inputJson, out string error)
        {
            error = null;
            if (assembly == null)
            {
                error = "ChapyarForms assembly is null.";
                return null;
            }

            if (string.IsNullOrWhiteSpace(formName))
            {
                error = "formName is empty.";
                return null;
            }

            Type formType = assembly.GetType(formName);
            if (formType == null)
            {
                error = "Form type not found: " + formName;
                return null;
            }

            if (!typeof(Form).IsAssignableFrom(formType))
            {
                error = "Type is not a Form: " + formName;
                return null;
            }

            object[] rawParams = ParseInputJson(inputJson);
            // Empty covers blank, [], null, non-array or unparsable inputJson, because
            // ParseInputJson returns an empty array for all of them. Only then is the default
            // table consulted; a form missing from the table keeps the empty array.
            if (IsEmptyParams(rawParams))
            {
                string fallback = GetKnownDefaultInputJson(formName);
                if (!string.IsNullOrEmpty(fallback))
                {
                    UserNotificationLogger.Debug(
                        "Using known default inputJson for " + formName + ": " + fallback);
                    rawParams = ParseInputJson(fallback);
                }
            }

            object[] ctorParams;
            object[] initParams;
            // On success, ctorParams holds values already coerced to the chosen constructor's
            // parameter types, and initParams holds any values set aside for TryInitializeForm.
            ConstructorInfo ctor = ResolveConstructor(
                formType,
                formName,
                rawParams,
                out ctorParams,
                out initParams,
                out error);

            // error has already been filled in by ResolveConstructor.
            if (ctor == null)
            {
                return null;
            }

            // Exceptions from the constructor or from post-creation initialisation land here. The
            // message quotes the caller's inputJson, not any default that was used.
            try
            {
                Form form = (Form)ctor.Invoke(ctorParams);
                TryInitializeForm(form, formName, initParams);
                return form;
            }
            catch (Exception ex)
            {
                error = "Activator failed for " + formName
                    + " with inputJson " + NormalizeInputJson(inputJson)
                    + ": " + ex.Message;
                UserNotificationLogger.Error(error, ex);
                return null;
            }
        }

        private static void TryInitializeForm(Form form, string formName, object[] initParams)
        {
            if (form == null || string.IsNullOrWhiteSpace(formName))
            {
                return;
            }

            // frmManageDelivery gets its public parameterless Open method called, if it has one.
            if (formName.Equals("BELNOREL.ChapyarForms.frmManageDelivery", StringComparison.OrdinalIgnoreCase))
            {
                MethodInfo openMethod = form.GetType().GetMethod("Open", Type.EmptyTypes);
                if (openMethod != null)
                {
                    openMethod.Invoke(form, null);
                }

                return;
            }

            // frmOrder is initialised only when at least three values were set aside; with fewer,
            // the form stays as constructed.
            if (formName.Equals("BELNOREL.ChapyarForms.frmOrder", StringComparison.OrdinalIgnoreCase)
                && initParams != null
                && initParams.Length >= 3)
            {
                TryInvokeOrderOpen(form, initParams);
                return;
            }

            // frmBackupRestore gets its isBackup property set, defaulting to true when no value
            // was set aside.
            if (formName.Equals("mChapyar.frmBackupRestore", StringComparison.OrdinalIgnoreCase))
            {
                TrySetBackupRestoreMode(form, initParams);
            }
        }

        private static void TrySetBackupRestoreMode(Form form, object[] initParams)
        {
            bool isBackup = true;
            if (initParams != null && initParams.Length > 0)
            {
                // Convert.ToBoolean maps a JSON false or the integer 0 to false and any other
                // number to true. A string other than true or false throws, which TryCreateForm
                // catches and reports.
                isBackup = Convert.ToBoolean(initParams[0]);
            }

            // The property is set only if it exists and has a setter; otherwise the form keeps its
            // own value.
            PropertyInfo property = form.GetType().GetProperty("isBackup");
            if (property != null && property.CanWrite)
            {
                property.SetValue(form, isBackup, null);
            }
        }

        private static void TryInvokeOrderOpen(Form form, object[] initParams)
        {
            MethodInfo method = null;
            // Open is chosen by shape: the first public instance overload named Open with at least
            // three parameters, an enum as the first and a third parameter whose type is named
            // orderTypeEnum.
            foreach (MethodInfo candidate in form.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public))
            {
                if (!candidate.Name.Equals("Open", StringComparison.Ordinal))
                {
                    continue;
                }

                ParameterInfo[] parameters = candidate.GetParameters();
                if (parameters.Length < 3)
                {
                    continue;
                }

                if (!parameters[0].ParameterType.IsEnum)
                {
                    continue;
                }

                if (!parameters[2].ParameterType.Name.Equals("orderTypeEnum", StringComparison.Ordinal))
                {
                    continue;
                }

                method = candidate;
                break;
            }

            if (method == null)
            {
                UserNotificationLogger.Warning("frmOrder.Open method not found for notification init.");
                return;
            }

            ParameterInfo[] openParams = method.GetParameters();
            // Values convert by position: [0] to the first enum, [1] to int, [2] to the
            // orderTypeEnum. Example: [2, 15, 1] calls Open with enum value 2, then 15, then
            // orderTypeEnum value 1.
            object firstArg = Enum.ToObject(openParams[0].ParameterType, Convert.ToInt32(initParams[0]));
            int secondArg = Convert.ToInt32(initParams[1]);
            object thirdArg = Enum.ToObject(openParams[2].ParameterType, Convert.ToInt32(initParams[2]));
            object[] invokeArgs;
            if (openParams.Length > 3)
            {
                // If the overload has a fourth parameter, it receives [3] converted to bool, or
                // false when only three values exist.
                bool fourthArg = initParams.Length > 3 && Convert.ToBoolean(initParams[3]);
                invokeArgs = new object[] { firstArg, secondArg, thirdArg, fourthArg };
            }
            else
            {
                invokeArgs = new object[] { firstArg, secondArg, thirdArg };
            }

            method.Invoke(form, invokeArgs);
        }

        private static string GetKnownDefaultInputJson(string formName)
        {
            string json;
            // The lookup is case-insensitive because the dictionary uses OrdinalIgnoreCase; null
            // means the form has no default.
            return KnownDefaultInputJson.TryGetValue(formName, out json) ? json : null;
        }

        private static bool IsEmptyParams(object[] rawParams)
        {
            return rawParams == null || rawParams.Length == 0;
        }

        private static object[] ParseInputJson(string inputJson)
        {
            string normalized = NormalizeInputJson(inputJson);
            // A blank input becomes [] and is answered without calling the parser.
            if (normalized == "[]")
            {
                return new object[0];
            }

            try
            {
                JToken token = JToken.Parse(normalized);
                // A top-level JSON null, or any non-array value such as an object or a bare
                // number, yields no parameters.
                if (token == null || token.Type == JTokenType.Null)
                {
                    return new object[0];
                }

                if (token.Type != JTokenType.Array)
                {
                    return new object[0];
                }

                JArray array = (JArray)token;
                object[] result = new object[array.Count];
                // Example: ' [1, "x", true, 2.5, null] ' becomes { 1L, "x", true, 2.5, null }.
                for (int i = 0; i < array.Count; i++)
                {
                    result[i] = NormalizeToken(array[i]);
                }

                return result;
            }
            catch (Exception ex)
            {
                // Malformed JSON is logged and treated as no parameters, so the default table and
                // parameterless constructors can still apply.
                UserNotificationLogger.Warning(
                    "Invalid inputJson: " + normalized + " | " + ex.Message);
                return new object[0];
            }
        }

        /// <summary>
        /// inputJson خالی یا فقط فاصله به [] تبدیل می‌شود
        /// </summary>
        private static string NormalizeInputJson(string inputJson)
        {
            if (string.IsNullOrWhiteSpace(inputJson))
            {
                return "[]";
            }

            return inputJson.Trim();
        }

        private static object NormalizeToken(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null)
            {
                return null;
            }

            if (token.Type == JTokenType.Boolean)
            {
                return token.Value<bool>();
            }

            if (token.Type == JTokenType.Integer)
            {
                // Integers come back as long, so values beyond int range survive parsing.
                // CoerceValue narrows them later, and an overflow there only disqualifies that
                // constructor.
                return token.Value<long>();
            }

            if (token.Type == JTokenType.Float)
            {
                return token.Value<double>();
            }

            if (token.Type == JTokenType.String)
            {
                return token.Value<string>();
            }

            // Other token kinds, such as nested arrays or objects, are passed on as their JSON
            // text.
            return token.ToString();
        }

        private static ConstructorInfo ResolveConstructor(
            Type formType,
            string formName,
            object[] rawParams,
            out object[] ctorParams,
            out object[] initParams,
            out string error)
        {
            error = null;
            // rawParams never arrives null from TryCreateForm, but this guard keeps
            // FindMatchingConstructor from reading a null array.
            ctorParams = rawParams ?? new object[0];
            initParams = new object[0];
            // Sorted by parameter count, so the fallback searches meet the constructor with the
            // fewest parameters first.
            ConstructorInfo[] constructors = formType.GetConstructors(BindingFlags.Instance | BindingFlags.Public)
                .OrderBy(c => c.GetParameters().Length)
                .ToArray();

            if (constructors.Length == 0)
            {
                error = "No public constructor found for " + formType.FullName;
                return null;
            }

            // First attempt: a constructor with exactly as many parameters as there are values.
            // With no values, this already matches a parameterless constructor.
            ConstructorInfo match = FindMatchingConstructor(constructors, ctorParams, out ctorParams);
            if (match != null)
            {
                return match;
            }

            // Second attempt: forms with fixed factory arguments. After this step, ctorParams
            // holds the special arguments rather than the raw ones, and the checks below see that.
            object[] specialParams = TryGetSpecialFactoryParams(formType, formName);
            if (specialParams != null)
            {
                match = FindMatchingConstructor(constructors, specialParams, out ctorParams);
                if (match != null)
                {
                    return match;
                }
            }

            // Third attempt, for forms named in NeedsPostCreateInit: the values move to initParams
            // and the form is built without them. The names there must match the branches in
            // TryInitializeForm, or the moved values go unused.
            if (!IsEmptyParams(ctorParams) && NeedsPostCreateInit(formName))
            {
                initParams = ctorParams;
                match = FindParameterlessOrOptionalConstructor(constructors, out ctorParams);
                if (match != null)
                {
                    return match;
                }
            }

            // Last attempt, only when no values are present: an all-optional constructor, then a
            // constructor taking a single bool, delegate or enum, filled with a default.
            if (IsEmptyParams(ctorParams))
            {
                match = FindParameterlessOrOptionalConstructor(constructors, out ctorParams);
                if (match != null)
                {
                    return match;
                }

                // فالبک برای فرم‌هایی که فقط یک پارامتر دارند
                match = FindDefaultConstructorFallback(constructors, out ctorParams);
                if (match != null)
                {
                    return match;
                }
            }

            // Example message: "No matching constructor for X with inputJson parameter count 2."
            // The count is of the parsed or default values.
            error = "No matching constructor for " + formType.FullName
                + " with inputJson parameter count " + (rawParams == null ? 0 : rawParams.Length) + ".";
            UserNotificationLogger.Warning(error + " inputJson=" + SerializeParams(rawParams));
            return null;
        }

        private static bool NeedsPostCreateInit(string formName)
        {
            return formName.Equals("BELNOREL.ChapyarForms.frmOrder", StringComparison.OrdinalIgnoreCase)
                   || formName.Equals("mChapyar.frmBackupRestore", StringComparison.OrdinalIgnoreCase);
        }

        private static ConstructorInfo FindParameterlessOrOptionalConstructor(
            ConstructorInfo[] constructors,
            out object[] ctorParams)
        {
            ctorParams = new object[0];
            foreach (ConstructorInfo ctor in constructors)
            {
                ParameterInfo[] parameters = ctor.GetParameters();
                // A parameterless constructor wins outright; because the list is sorted, one would
                // sit at the front.
                if (parameters.Length == 0)
                {
                    return ctor;
                }
            }

            foreach (ConstructorInfo ctor in constructors)
            {
                ParameterInfo[] parameters = ctor.GetParameters();
                // Otherwise, the first constructor whose parameters are all optional is used, with
                // arguments built from their declared defaults.
                if (parameters.Length == 0
                    || !parameters.All(p => p.IsOptional))
                {
                    continue;
                }

                ctorParams = BuildOptionalConstructorArgs(parameters);
                return ctor;
            }

            return null;
        }

        private static object[] BuildOptionalConstructorArgs(ParameterInfo[] parameters)
        {
            object[] result = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                object defaultValue = parameters[i].DefaultValue;
                // A declared default of null or DBNull.Value is replaced by GetDefaultForType; for
                // example, an enum parameter whose name contains orderType then gets -1.
                if (defaultValue == null || defaultValue == DBNull.Value)
                {
                    result[i] = GetDefaultForType(parameters[i].ParameterType);
                }
                else
                {
                    result[i] = defaultValue;
                }
            }

            return result;
        }

        private static object GetDefaultForType(Type type)
        {
            if (type == null)
            {
                return null;
            }

            if (type == typeof(bool))
            {
                return false;
            }

            if (type.IsEnum)
            {
                // Enums follow GetDefaultEnumValue: -1 when the enum's name contains orderType,
                // otherwise 0.
                return Enum.ToObject(type, GetDefaultEnumValue(type));
            }

            if (type == typeof(string))
            {
                return null;
            }

            if (typeof(Delegate).IsAssignableFrom(type))
            {
                return null;
            }

            // Other value types get their zero value, such as 0 for int or DateTime.MinValue for
            // DateTime; reference types get null.
            if (type.IsValueType)
            {
                return Activator.CreateInstance(type);
            }

            return null;
        }

        private static object[] TryGetSpecialFactoryParams(Type formType, string formName)
        {
            // Matched on the exact, case-sensitive full type name, unlike the case-insensitive
            // name checks elsewhere in this class.
            if (formType.FullName == "BELNOREL.ChapyarForms.FrmTransaction")
            {
                try
                {
                    // If reading the connection throws, the error is logged and null is returned,
                    // so ResolveConstructor continues with its other attempts.
                    SqlConnection conn = MainDBEmptyClass.con;
                    return new object[] { TransactionSanadMode.New_Or_Modify, conn };
                }
                catch (Exception ex)
                {
                    UserNotificationLogger.Error(
                        "Could not resolve DB connection for FrmTransaction.", ex);
                    return null;
                }
            }

            return null;
        }

        private static ConstructorInfo FindMatchingConstructor(
            ConstructorInfo[] constructors,
            object[] rawParams,
            out object[] ctorParams)
        {
            // When nothing matches, ctorParams is left as the input array.
            ctorParams = rawParams;
            foreach (ConstructorInfo ctor in constructors)
            {
                ParameterInfo[] parameters = ctor.GetParameters();
                // Only constructors with the same parameter count are tried, and the first one
                // whose every value coerces wins.
                if (parameters.Length != rawParams.Length)
                {
                    continue;
                }

                object[] coerced;
                if (!TryCoerceParameters(rawParams, parameters, out coerced))
                {
                    continue;
                }

                ctorParams = coerced;
                return ctor;
            }

            return null;
        }

        private static ConstructorInfo FindDefaultConstructorFallback(
            ConstructorInfo[] constructors,
            out object[] ctorParams)
        {
            ctorParams = new object[0];

            // Example: a lone bool parameter receives false and a lone delegate parameter receives
            // null.
            foreach (ConstructorInfo ctor in constructors)
            {
                ParameterInfo[] parameters = ctor.GetParameters();
                if (parameters.Length != 1)
                {
                    continue;
                }

                Type paramType = parameters[0].ParameterType;
                if (paramType == typeof(bool))
                {
                    ctorParams = new object[] { false };
                    return ctor;
                }

                if (typeof(Delegate).IsAssignableFrom(paramType))
                {
                    ctorParams = new object[] { null };
                    return ctor;
                }

                if (paramType.IsEnum)
                {
                    // برای orderTypeEnum مقدار -1 و برای بقیه 0
                    int defaultValue = GetDefaultEnumValue(paramType);
                    ctorParams = new object[] { Enum.ToObject(paramType, defaultValue) };
                    return ctor;
                }
            }

            return null;
        }

        private static int GetDefaultEnumValue(Type enumType)
        {
            string name = enumType.Name ?? "";
            // A case-insensitive substring test on the enum's simple name, so any enum whose name
            // contains orderType gets -1.
            if (name.IndexOf("orderType", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return -1;
            }

            return 0;
        }

        private static bool TryCoerceParameters(
            object[] rawParams,
            ParameterInfo[] parameters,
            out object[] coerced)
        {
            coerced = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                // A conversion exception marks the constructor as unusable instead of propagating.
                // The caller has already matched the array lengths.
                try
                {
                    coerced[i] = CoerceValue(rawParams[i], parameters[i].ParameterType);
                }
                catch
                {
                    return false;
                }
            }

            return true;
        }

        private static object CoerceValue(object value, Type targetType)
        {
            if (value == null)
            {
                // Null is accepted only for reference types and Nullable<T>; throwing here lets
                // TryCoerceParameters reject the constructor.
                if (targetType.IsValueType && Nullable.GetUnderlyingType(targetType) == null)
                {
                    throw new InvalidCastException("Cannot assign null to " + targetType.Name);
                }

                return null;
            }

            JValue jv = value as JValue;
            if (jv != null)
            {
                // A JValue is unwrapped to its plain value before any type check.
                value = jv.Value;
            }

            Type realTarget = Nullable.GetUnderlyingType(targetType) ?? targetType;
            // Nullable<T> targets are checked against T, and a value already of that type passes
            // unchanged.
            if (realTarget.IsInstanceOfType(value))
            {
                return value;
            }

            if (realTarget.IsEnum)
            {
                string name = value as string;
                if (name != null)
                {
                    // Enums accept either a member name, ignoring case, or a number.
                    return Enum.Parse(realTarget, name, true);
                }

                return Enum.ToObject(realTarget, Convert.ToInt32(value));
            }

            if (realTarget == typeof(bool))
            {
                return Convert.ToBoolean(value);
            }

            // Convert makes loose matches: true becomes int 1, 2.5 becomes int 2, the string "12"
            // becomes 12, and any value becomes a string. A string like "abc" throws, which
            // rejects the constructor.
            if (realTarget == typeof(int))
            {
                return Convert.ToInt32(value);
            }

            if (realTarget == typeof(long))
            {
                return Convert.ToInt64(value);
            }

            if (realTarget == typeof(string))
            {
                return Convert.ToString(value);
            }

            if (realTarget == typeof(decimal))
            {
                return Convert.ToDecimal(value);
            }

            if (realTarget == typeof(double))
            {
                return Convert.ToDouble(value);
            }

            // Remaining types go through Convert.ChangeType, which throws when no conversion
            // exists and so rejects the constructor.
            return Convert.ChangeType(value, realTarget);
        }

        private static string SerializeParams(object[] values)
        {
            if (values == null || values.Length == 0)
            {
                return "[]";
            }

            // Used only in log text, where a null value is written as the word null.
            return "[" + string.Join(", ", values.Select(v => v == null ? "null" : Convert.ToString(v))) + "]";
        }
    }
}
