/*
 * A property attribute that marks a property as a grid column and carries a visibility flag and a
 * priority. Both values can be changed after construction. Several instances can sit on one
 * property, and an overriding property inherits it.
 */
using System;

namespace WelsaNex.ValueObject
{
    [AttributeUsage(AttributeTargets.Property , Inherited = true , AllowMultiple = true)]
    public sealed class AddAsGridColumnAttribute:System.Attribute
    {
        bool isVisible;
        int priority;

        /// <summary>
        /// Both parameters are optional, so a bare [AddAsGridColumn] gives a visible column with
        /// priority 0. The named argument priority binds here, because the other constructor names
        /// its parameters rank and show.
        /// </summary>
        public AddAsGridColumnAttribute(bool isVisible = true,int priority = 0)
        {
            this.isVisible = isVisible;
            this.priority = priority;
        }

        /// <summary>
        /// The same column, for properties that name the flags show and rank.
        /// </summary>
        public AddAsGridColumnAttribute(int rank, bool show) : this(show, rank)
        {
        }

        public bool IsVisible
        {
            get
            {
                return isVisible;
            }

            set
            {
                isVisible = value;
            }
        }
        public int Priority
        {
            get
            {
                return priority;
            }

            set
            {
                priority = value;
            }
        }
    }
}
