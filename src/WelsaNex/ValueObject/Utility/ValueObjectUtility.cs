/*
 * Maps a refTypeEnum value to its value-object type. Only OrderItemChapyar is known and returns
 * OrderItemVOBase; every other value yields null, which callers must handle.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using System;

namespace WelsaNex.ValueObject.Utility
{
    public class ValueObjectUtility
    {
        public static Type getValueObjectType(refTypeEnum objectValue)
        {
            if(objectValue == refTypeEnum.OrderItemChapyar)
                return typeof(OrderItemVOBase);

            return null;
        }
    }
}
