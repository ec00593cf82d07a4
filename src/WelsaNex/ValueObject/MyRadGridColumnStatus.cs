/*
 * Builds grid column descriptions from a type's public properties marked with
 * AddAsGridColumnAttribute and sorts them by the attribute's priority.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace WelsaNex.ValueObject
{
    public sealed class MyRadGridColumnStatus
    {
        private string columnName;
        public string ColumnName { get { return columnName; } }

        private string columnHeader;
        public string ColumnHeader { get { return columnHeader; } }

        private bool isVisible;
        public bool IsVisible { get { return isVisible; } }
        private int priority;

        /// <summary>
        /// Uses no state of this instance. A property without DisplayName gets a fixed fallback
        /// header, and the stable OrderBy keeps equal priorities in reflection order.
        /// </summary>
        public List<MyRadGridColumnStatus> GetColumnsStatus(Type table)
        {
            List<MyRadGridColumnStatus> result = new List<MyRadGridColumnStatus>();
            var properties = table.GetProperties().Where(t => t.IsDefined(typeof(AddAsGridColumnAttribute), true));

            foreach (var prop in properties)
            {
                DisplayNameAttribute displayNameAttribute = (DisplayNameAttribute)Attribute.GetCustomAttribute(prop, typeof(DisplayNameAttribute));
                AddAsGridColumnAttribute gridColumnAttribute = (AddAsGridColumnAttribute)Attribute.GetCustomAttribute(prop, typeof(AddAsGridColumnAttribute));

                result.Add(new MyRadGridColumnStatus() { columnName = prop.Name, columnHeader = displayNameAttribute?.DisplayName ?? "بدون عنوان" , isVisible = gridColumnAttribute.IsVisible, priority = gridColumnAttribute.Priority });
            }

            return result.OrderBy(o => o.priority).ToList();
        }

    }
}
