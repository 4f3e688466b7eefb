// Stands in for the Android platform's expression search, which Forms.Init installs as
// ExpressionSearch.Default: the objects of a type that an expression reads from its closure
// (RelativeLayout's BoundsConstraint.FromExpression asks for the views a bounds expression uses).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	sealed class AndroidExpressionSearch : ExpressionVisitor, IExpressionSearch
	{
		readonly List<object> _found = new List<object>();
		Type _type;

		public List<T> FindObjects<T>(Expression expression) where T : class
		{
			_found.Clear();
			_type = typeof(T);
			Visit(expression);
			return _found.Cast<T>().ToList();
		}

		protected override Expression VisitMember(MemberExpression node)
		{
			if (node.Expression is ConstantExpression closure && node.Member is FieldInfo field && field.GetValue(closure.Value) is object value && _type.IsInstanceOfType(value))
				_found.Add(value);
			return base.VisitMember(node);
		}
	}
}
