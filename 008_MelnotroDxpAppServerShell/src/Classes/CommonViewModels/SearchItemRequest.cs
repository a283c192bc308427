/*
 * Builds a filter string and a sort clause from a request object. Subclasses mark properties with
 * SearchParameterAttribute; BuildQuery fills each marked, non-empty value into its template and
 * joins the results, while SortBy checks the sort field and normalizes the direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Melnotro.DxpAppServer.Shell.Classes.CommonViewModels
{
	public class SearchItemRequest
	{
		public SearchItemRequest()
		{
			this.SortDirection = "asc";
			this.ConditionDelimiter = "AND";
		}

		/// <summary>
		/// Word placed between conditions in BuildQuery; "AND" unless a subclass changes it.
		/// </summary>
		protected String ConditionDelimiter { get; set; }

		/// <summary>
		/// A null set here reads back as a default: OffSet 0, PageSize 50, PageIndex 0.
		/// </summary>
		public int? OffSet { get => this.offSet ?? 0; set => this.offSet = value; }

		public int? PageSize { get => this.pageSize ?? 50; set => this.pageSize = value; }

		public int? PageIndex { get => this.pageIndex ?? 0; set => this.pageIndex = value; }

		public String SortField { get; set; }
		public String SortDirection { get; set; }

		private int? offSet;
		private int? pageSize;
		private int? pageIndex;

		public virtual string BuildQuery(string defaultQuery = "")
		{
			// Only properties carrying exactly one such attribute, inherited ones included, take
			// part.
			var properties = this.GetType().GetProperties().Select(property => new
				{property, attr = property.GetCustomAttributes(typeof(SearchParameterAttribute), true)}
			).Where(a => a.attr.Length == 1).Select(a => new
			{
				property = a.property, Attribute = a.attr.First() as SearchParameterAttribute
			});

			// Values are lowercased and escaped, backslashes first so the added quote escapes are
			// not doubled: with template Name == "{0}" the value A"b gives Name == "a\"b". Null or
			// empty values are dropped, but 0 or false are kept.
			IEnumerable<string> left = properties.Select(propertyInfo => new
			{
				propertyInfo,
				value = (propertyInfo.property.GetValue(this, null) ?? string.Empty).ToString().ToLowerInvariant()
			}).Where(a => !string.IsNullOrEmpty(a.value)).
				Select(a => string.Format(a.propertyInfo.Attribute.QueryTemplate, a.value.Replace("\\", "\\\\").Replace("\"", "\\\"")));
			string delimiter = string.Format(" {0} ", ConditionDelimiter);
			string condition = string.Join(delimiter, left);
			if (!string.IsNullOrEmpty(defaultQuery))
			{
				// With both present the result is "defaultQuery AND (conditions)"; with no
				// conditions it is defaultQuery alone.
				return string.IsNullOrEmpty(condition) ? defaultQuery : string.Format("{0} AND ({1})", defaultQuery, condition);
			}
			return condition;
		}

		public string SortBy()
		{
			// Only letters, digits, '_' and '.' are allowed; a null or empty field passes and
			// yields " asc".
			if (!string.IsNullOrEmpty(this.SortField) && !this.SortField.All(c => char.IsLetterOrDigit(c) || c == '_' || c == '.'))
			{
				throw new ArgumentException("Invalid sort field.");
			}
			// Matches one of the four words ignoring case and surrounding spaces and returns the
			// listed spelling, so " DESC " gives "desc"; anything else becomes "asc".
			string direction = new[] { "asc", "desc", "ascending", "descending" }.FirstOrDefault(d => string.Equals((this.SortDirection ?? string.Empty).Trim(), d, StringComparison.OrdinalIgnoreCase)) ?? "asc";
			return string.Format("{0} {1}", this.SortField, direction);
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class SearchParameterAttribute : Attribute
	{
		public string QueryTemplate { get; private set; }

		public SearchParameterAttribute(string queryTemplate)
		{
			this.QueryTemplate = queryTemplate;
		}
	}
}
