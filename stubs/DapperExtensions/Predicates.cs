// Stand-in for DapperExtensions (predicates): field predicates and groups, written as SQL Server conditions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dapper;
using DapperExtensions.Mapper;

namespace DapperExtensions
{
    public enum Operator
    {
        Eq,
        Gt,
        Ge,
        Lt,
        Le,
        Like
    }

    public enum GroupOperator
    {
        And,
        Or
    }

    public interface IPredicate
    {
        string GetSql(DynamicParameters parameters);
    }

    public interface IFieldPredicate : IPredicate
    {
        string PropertyName { get; }
        Operator Operator { get; }
        object Value { get; }
        bool Not { get; }
    }

    public interface IPredicateGroup : IPredicate
    {
        GroupOperator Operator { get; }
        IList<IPredicate> Predicates { get; }
    }

    public interface ISort
    {
        string PropertyName { get; }
        bool Ascending { get; }
    }

    public class Sort : ISort
    {
        public string PropertyName { get; set; }
        public bool Ascending { get; set; }
    }

    public class FieldPredicate<T> : IFieldPredicate where T : class
    {
        public string PropertyName { get; set; }
        public Operator Operator { get; set; }
        public object Value { get; set; }
        public bool Not { get; set; }

        public string GetSql(DynamicParameters parameters)
        {
            string column = DapperExtensions.GetMap(typeof(T)).ColumnOf(PropertyName);
            if (Value == null)
                return string.Format("({0} IS {1}NULL)", column, Not ? "NOT " : "");
            if (Value is IEnumerable values && !(Value is string))
            {
                var names = values.Cast<object>().Select(v => DapperExtensions.AddParameter(parameters, v)).ToList();
                return string.Format("({0} {1}IN ({2}))", column, Not ? "NOT " : "", string.Join(", ", names));
            }
            string name = DapperExtensions.AddParameter(parameters, Value);
            return string.Format("({0} {1} {2})", column, OperatorSql(), name);
        }

        private string OperatorSql()
        {
            switch (Operator)
            {
                case Operator.Gt: return Not ? "<=" : ">";
                case Operator.Ge: return Not ? "<" : ">=";
                case Operator.Lt: return Not ? ">=" : "<";
                case Operator.Le: return Not ? ">" : "<=";
                case Operator.Like: return Not ? "NOT LIKE" : "LIKE";
                default: return Not ? "<>" : "=";
            }
        }
    }

    public class PredicateGroup : IPredicateGroup
    {
        public GroupOperator Operator { get; set; }
        public IList<IPredicate> Predicates { get; set; }

        public string GetSql(DynamicParameters parameters)
        {
            if (Predicates == null || Predicates.Count == 0)
                return "(1=1)";
            string separator = Operator == GroupOperator.And ? " AND " : " OR ";
            return "(" + string.Join(separator, Predicates.Select(p => p.GetSql(parameters))) + ")";
        }
    }

    public static class Predicates
    {
        public static IFieldPredicate Field<T>(Expression<Func<T, object>> expression, Operator op, object value, bool not = false) where T : class
        {
            return new FieldPredicate<T> { PropertyName = PropertyName(expression), Operator = op, Value = value, Not = not };
        }

        public static IPredicateGroup Group(GroupOperator op, params IPredicate[] predicates)
        {
            return new PredicateGroup { Operator = op, Predicates = predicates.ToList() };
        }

        public static ISort Sort<T>(Expression<Func<T, object>> expression, bool ascending = true)
        {
            return new Sort { PropertyName = PropertyName(expression), Ascending = ascending };
        }

        private static string PropertyName<T>(Expression<Func<T, object>> expression)
        {
            Expression body = expression.Body;
            if (body is UnaryExpression unary)
                body = unary.Operand;
            return ((MemberExpression)body).Member.Name;
        }
    }
}
