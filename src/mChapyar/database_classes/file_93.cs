/*
 * Builds the text of an SQL WHERE condition from a small tree. A WhereClause joins a left and a
 * right element with an operator whose enum name, such as AND, is written into the text. Each
 * element is either a single column comparison or a nested clause held in Clausure. WhereText and
 * ElementText recurse through the tree to produce parenthesized text. Parameters walks the tree in
 * the same left-to-right order and collects an "@column" name for each comparison that has no
 * value, so the caller can bind parameters to match the placeholders in the text.
 */
using System.Collections.Generic;
using BELNOREL.ChapyarBT.BUS;
using System.Data.SqlClient;
using Telerik.WinControls.Data;

namespace mChapyar.database_classes
{
    public class WhereClauseElement
    {
        private WhereClause clausure = null;
        private string columnName;
        private FilterOperator whereOperator = FilterOperator.IsLike;
        private object whereValue = null;

        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }

        public FilterOperator WhereOperator
        {
            get { return whereOperator; }
            set { whereOperator = value; }
        }

        /// <summary>
        /// FilterOperator.None, and every operator not listed below, produces an empty string. For
        /// example, column "Age" with value 5 then yields "Age  5", with no operator between the
        /// column and the value.
        /// </summary>
        public string WhereOperatorText
        {
            get
            {
                switch (WhereOperator)
                {
                    case FilterOperator.None:
                        return "";
                    case FilterOperator.IsLike:
                        return "LIKE";
                    case FilterOperator.IsNotLike:
                        return "NOT LIKE";
                    case FilterOperator.IsLessThan:
                        return "<";
                    case FilterOperator.IsLessThanOrEqualTo:
                        return "<=";
                    case FilterOperator.IsEqualTo:
                        return "=";
                    case FilterOperator.IsNotEqualTo:
                        return "!=";
                    case FilterOperator.IsGreaterThanOrEqualTo:
                        return ">=";
                    case FilterOperator.IsGreaterThan:
                        return ">";
                    default:
                        return "";
                }
            }
        }
        public object WhereValue
        {
            get { return whereValue; }
            set { whereValue = value; }
        }
        public WhereClause Clausure
        {
            get { return clausure; }
            set { clausure = value; }
        }
        /// <summary>
        /// A nested clause takes precedence, so the column, operator and value fields are ignored
        /// whenever Clausure is set.
        /// </summary>
        public string ElementText
        {
            get
            {
                if (this.Clausure != null)
                    return this.Clausure.WhereText;
                else
                {
                    // For example, ("Name", IsLike, null) gives "Name LIKE @Name", and ("Age",
                    // IsGreaterThan, 5) gives "Age > 5". A non-null value is inserted as its
                    // ToString text with nothing added around it.
                    string retString = this.ColumnName + " " + this.WhereOperatorText + " ";
                    if (this.WhereValue == null)
                        retString += ("@" + this.ColumnName);
                    else
                        retString += this.WhereValue.ToString();
                    return retString;
                }
            }
        }

        public List<string> Parameters
        {
            get 
            {
                if (this.Clausure != null)
                    return this.Clausure.Parameters;
                else
                {
                    List<string> parameters = (this.WhereValue == null) ? new List<string>() : null;
                    if (this.WhereValue == null)
                        parameters.Add("@" + this.ColumnName);
                    return parameters;
                }
            }
        }
        public WhereClauseElement()
        { }
        public WhereClauseElement(string _columnName, FilterOperator _whereOperator, object _whereValue)
        {
            this.ColumnName = _columnName;
            this.WhereOperator = _whereOperator;
            this.WhereValue = _whereValue;
        }
    }
    /// <summary>
    /// Combines one or two elements. The operator is only emitted when a right element exists, and
    /// it defaults to AND.
    /// </summary>
    public class WhereClause
    {
        private WhereClauseElement leftElement = null;
        private WhereClauseOperatorEnum WhereClauseOperator = WhereClauseOperatorEnum.AND;
        private WhereClauseElement rightElement = null;

        public WhereClauseElement LeftElement
        {
            get { return leftElement; }
            set { leftElement = value; }
        }
        public WhereClauseOperatorEnum WhereClauseOperator1
        {
            get { return WhereClauseOperator; }
            set { WhereClauseOperator = value; }
        }
        public WhereClauseElement RightElement
        {
            get { return rightElement; }
            set { rightElement = value; }
        }
        public string WhereText
        {
            get
            {
                string retString = "(";
                if (this.LeftElement != null)
                {
                    retString += this.LeftElement.ElementText;
                }
                else
                {
                    // When there is no left element, the whole clause is empty, even if a right
                    // element is set.
                    return "";
                }
                if (this.RightElement != null)
                {
                    retString += (" " + this.WhereClauseOperator.ToString());
                    retString += (" " + this.RightElement.ElementText);
                }
                // With only a left element, the text is "(left)". With both, it is "(left AND
                // right)", for example "(Name LIKE @Name AND Age > 5)". Nested clauses add their
                // own parentheses.
                retString += ")";
                return retString;
            }
        }
        /// <summary>
        /// Placeholder names are gathered left before right, matching their order in WhereText.
        /// Null lists from elements that carry values are skipped. The same column used twice
        /// without a value appears twice in the result.
        /// </summary>
        public List<string> Parameters
        {
            get
            {
                List<string> returnValue = new List<string>();
                if (this.LeftElement != null && this.LeftElement.Parameters != null)
                    returnValue.AddRange(this.LeftElement.Parameters);
                if (this.RightElement != null && this.RightElement.Parameters != null)
                    returnValue.AddRange(this.RightElement.Parameters);
                return returnValue;
            }
        }


        public WhereClause()
        { }
        public WhereClause(WhereClauseElement _leftElement)
        {
            this.LeftElement = _leftElement;
        }
    }
}
