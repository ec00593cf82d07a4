/*
 * Decides whether an object property may be deleted or updated by probing the stored tables that
 * refer to it. It returns a ValidaionResultOuput holding error codes, Persian messages and an
 * overall code of IsValid, ConfirmNeed or NotValid. The two decision methods call the four Check
 * helpers, each of which runs one lookup keyed by the property ID and reports only whether rows
 * came back. Warnings accumulate, but the overall code moves to ConfirmNeed only while it still
 * reads IsValid, so a caller can show every message yet ask for one confirmation.
 */
using System.Linq;
using BELNOREL.ChapyarBT.Validation;

namespace BELNOREL.ChapyarBT.BUS
{
    public static class objectPropertyValidation
    {
        /// <summary>
        /// A property already used with a price makes the result NotValid, and the other three
        /// checks are skipped. Otherwise pricing definitions, stored values and table assignments
        /// are checked independently, and each one that matches adds its own warning and can raise
        /// the result to ConfirmNeed. A property with stored values and a table assignment, for
        /// example, yields two messages.
        /// </summary>
        public static ValidaionResultOuput IsValidForDelete(int ObjectProprtyID)
        {
            ValidaionResultOuput result = new ValidaionResultOuput();
            if (CheckPropertyUsedWithPrice(ObjectProprtyID))
            {
                result.AddError(ValidaionResultOuput.ErrorCodeEnum.DefineForOtherTables, "برای این ویژگی فاکتور صادر شده است ");
                result.Result = ValidaionResultOuput.ValidationResultCodeEnum.NotValid;
            }
            else
            {
                if (CheckDefineInPropetyPricing(ObjectProprtyID))
                {
                    result.AddError(ValidaionResultOuput.ErrorCodeEnum.UseInPricing, "این ویژگی در قیمت گذاری تاثیر گزار می باشد . در صورت حذف تمامی اطلاعات مربوطه از بین خواهد رفت");
                    if (result.Result==ValidaionResultOuput.ValidationResultCodeEnum.IsValid) result.Result = ValidaionResultOuput.ValidationResultCodeEnum.ConfirmNeed;
                }

                if (CheckHasData(ObjectProprtyID))
                {
                    result.AddError(ValidaionResultOuput.ErrorCodeEnum.HasDataInOtherTables, "برای این ویژگی مقادیری تعریف شده است . در صورت حذف این مقادیر از بین خواهد رفت. ");
                    if (result.Result == ValidaionResultOuput.ValidationResultCodeEnum.IsValid) result.Result = ValidaionResultOuput.ValidationResultCodeEnum.ConfirmNeed;
                }
                if (CheckAssingToStufff(ObjectProprtyID))
                {
                    result.AddError(ValidaionResultOuput.ErrorCodeEnum.DefineForOtherTables, "این ویژگی برای برخی از جداول دیگر تعریف شده است ولی فاقد داده ای میباشد.");
                    if (result.Result == ValidaionResultOuput.ValidationResultCodeEnum.IsValid) result.Result = ValidaionResultOuput.ValidationResultCodeEnum.ConfirmNeed;
                }
            }
            return result;
        }

        /// <summary>
        /// Starts from IsValid and returns early, with no warnings, when oldValue.select(value.ID)
        /// returns false or the property has no stored values, so the type comparisons below run
        /// only for a property whose values are stored somewhere.
        /// </summary>
        public static ValidaionResultOuput IsValidForUpdate(objectPropertyClass value, objectPropertyClass oldValue)
        {
            ValidaionResultOuput result = new ValidaionResultOuput();
            result.Result = ValidaionResultOuput.ValidationResultCodeEnum.IsValid;
            // Used further down to ask whether removed set members are still referenced.
            tableRefIDPropertyClass p = new tableRefIDPropertyClass();
            if (!oldValue.select(value.ID))
            {
                result.Result = ValidaionResultOuput.ValidationResultCodeEnum.IsValid;
                return result;
            }

            if (!CheckHasData(value.ID))
            {
                result.Result = ValidaionResultOuput.ValidationResultCodeEnum.IsValid;
                return result;
            }

            // On a change of type, int32, datetime or float32 changed to str is accepted at once.
            // Any change to or from set or image warns that the data will be lost. Every other
            // change, such as float32 to int32 or str to datetime, warns that data may be lost.
            if (oldValue.OBJECT_TYPE != value.OBJECT_TYPE)
            {
                if ((oldValue.OBJECT_TYPE==WelsaNex.IValueObjectNS.ObjectTypeEnum.int32 || oldValue.OBJECT_TYPE == WelsaNex.IValueObjectNS.ObjectTypeEnum.datetime || oldValue.OBJECT_TYPE == WelsaNex.IValueObjectNS.ObjectTypeEnum.float32)
                    && value.OBJECT_TYPE==WelsaNex.IValueObjectNS.ObjectTypeEnum.str)
                {
                    result.Result = ValidaionResultOuput.ValidationResultCodeEnum.IsValid;
                    return result;

                }

               else if ((oldValue.OBJECT_TYPE==WelsaNex.IValueObjectNS.ObjectTypeEnum.set || oldValue.OBJECT_TYPE==WelsaNex.IValueObjectNS.ObjectTypeEnum.image 
                    || value.OBJECT_TYPE==WelsaNex.IValueObjectNS.ObjectTypeEnum.set)
                    || value.OBJECT_TYPE==WelsaNex.IValueObjectNS.ObjectTypeEnum.image)
                {
                    result.AddError(ValidaionResultOuput.ErrorCodeEnum.DataLostBecauseTypesIsMismatch, "با تغییر نوع داده داده های ذخیره شده از بین خواهند رفت");
                    if (result.Result == ValidaionResultOuput.ValidationResultCodeEnum.IsValid) result.Result = ValidaionResultOuput.ValidationResultCodeEnum.ConfirmNeed;
                }
                else
                {
                    result.AddError(ValidaionResultOuput.ErrorCodeEnum.DataMaybeLostIfTypesMismatch, "به دلیل تغییر نوع داده ها ، در صورتی که داده ها با نوع جدید سازگار نباشند از بین خواهند رفت ");
                    if (result.Result == ValidaionResultOuput.ValidationResultCodeEnum.IsValid) result.Result = ValidaionResultOuput.ValidationResultCodeEnum.ConfirmNeed;
                }

            }

            // Both set branches require the type to be unchanged, so they never add a second
            // warning after a type change. Changing the set's member type to or from image warns
            // of loss; any other member-type change warns of possible loss.
            if (oldValue.OBJECT_TYPE == value.OBJECT_TYPE && value.OBJECT_TYPE == WelsaNex.IValueObjectNS.ObjectTypeEnum.set && value.SetType!=oldValue.SetType)
            {
                if (oldValue.SetType == WelsaNex.IValueObjectNS.ObjectTypeEnum.image || value.SetType==WelsaNex.IValueObjectNS.ObjectTypeEnum.image)
                {
                    result.AddError(ValidaionResultOuput.ErrorCodeEnum.DataLostBecauseTypesIsMismatch, "با تغییر نوع داده داده های ذخیره شده از بین خواهند رفت");
                    if (result.Result == ValidaionResultOuput.ValidationResultCodeEnum.IsValid) result.Result = ValidaionResultOuput.ValidationResultCodeEnum.ConfirmNeed;
                }
                else
                {
                    result.AddError(ValidaionResultOuput.ErrorCodeEnum.DataMaybeLostIfTypesMismatch, "به دلیل تغییر نوع داده ها ، در صورتی که داده ها با نوع جدید سازگار نباشند از بین خواهند رفت ");
                    if (result.Result == ValidaionResultOuput.ValidationResultCodeEnum.IsValid) result.Result = ValidaionResultOuput.ValidationResultCodeEnum.ConfirmNeed;
                }
            }else if (oldValue.OBJECT_TYPE == value.OBJECT_TYPE && value.OBJECT_TYPE == WelsaNex.IValueObjectNS.ObjectTypeEnum.set)
            {
                // Members whose Id is in the old SetList but not in the new one; with old ids {1,
                // 2, 3} and new ids {1, 3}, only member 2 is checked below. The query is lazy, so
                // Any evaluates it and the loop evaluates it again.
                var deleteOptions = oldValue.SetList.Where(o => value.SetList.Where(q => q.Id == o.Id).Any() == false);
                if (deleteOptions.Any())
                {
                    tablePropertyClass tp = new tablePropertyClass();
                    // Each removed member is checked first with tp.SetListHasValue and then with
                    // p.PropertySetListHasData. The first hit adds one warning and break ends the
                    // loop, so at most one such message is added however many members were
                    // removed.
                    foreach (var item in deleteOptions)
                    {
                        if (tp.SetListHasValue(item.PropertyID, item.Id))
                        {
                            result.AddError(ValidaionResultOuput.ErrorCodeEnum.DataMaybeLostIfTypesMismatch, "اعضای حذف شده از مجموعه در قیمت دهی موثر می باشند. ممکن است اطلاعات قیمت دهی نیاز به بررسی مجدد داشته باشند");
                            if (result.Result == ValidaionResultOuput.ValidationResultCodeEnum.IsValid) result.Result = ValidaionResultOuput.ValidationResultCodeEnum.ConfirmNeed;
                            break;
                        }
                        if (p.PropertySetListHasData(item.PropertyID, item.Id))
                        {
                            result.AddError(ValidaionResultOuput.ErrorCodeEnum.DataMaybeLostIfTypesMismatch, "اعضای حذف شده از مجموعه در بخش هایی مورد استفاده قرار گرفته اند. این اطلاعات از بین خواهد رفت");
                            if (result.Result == ValidaionResultOuput.ValidationResultCodeEnum.IsValid) result.Result = ValidaionResultOuput.ValidationResultCodeEnum.ConfirmNeed;
                            break;
                        }

                    }
                }
            }
            return result;

        }


        /// <summary>
        /// Delegates to selectHasPrice on the referencing-table class; IsValidForDelete treats a
        /// true result as blocking the delete.
        /// </summary>
        public static bool CheckPropertyUsedWithPrice(int ObjectProprtyID)
        {
            tableRefIDPropertyClass p = new tableRefIDPropertyClass();
            return p.selectHasPrice(ObjectProprtyID);
           
        }


        /// <summary>
        /// This helper and the two below each query one table for rows whose propertyID column
        /// equals the given ID and report only HasRows; the row contents are never read.
        /// </summary>
        public static bool CheckDefineInPropetyPricing(int ObjectProprtyID)
        {
            PropertyPricingClass p = new PropertyPricingClass();
            var dr=p.selectRelToColumn("propertyID", ObjectProprtyID);
            return dr.HasRows;
        }

        /// <summary>
        /// Besides the delete check, IsValidForUpdate uses this to decide whether any type
        /// comparison is done at all.
        /// </summary>
        public static bool CheckHasData(int ObjectProprtyID)
        {
            tableRefIDPropertyClass p = new tableRefIDPropertyClass();
            var dr = p.selectRelToColumn("propertyID", ObjectProprtyID);
            return dr.HasRows;
        }
        public static bool CheckAssingToStufff(int ObjectProprtyID)
        {
            tablePropertyClass p = new tablePropertyClass();
            var dr = p.selectRelToColumn("propertyID", ObjectProprtyID);
            return dr.HasRows;
        }

    }
}
