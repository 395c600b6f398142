/*
 * Small shared helpers: an eager ForEach over any sequence, which the validation code relies on,
 * stripping whitespace from a string, and reading an XML child element's value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Blackbox.BusinessLogic
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// The action runs on each item in enumeration order during a single pass.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
                action(item);
        }

        public static string RemoveWhitespace(this string value)
        {
            // This removes every character that char.IsWhiteSpace accepts, inner ones included, so
            // " a b " becomes "ab".
            return new string(value.Where(c => !char.IsWhiteSpace(c)).ToArray());
        }

        /// <summary>
        /// Value of the named child element, or null when there is none.
        /// </summary>
        public static string TryGetElementValue(this XElement parent, string elementName)
        {
            XElement element = parent.Element(elementName);
            return element == null ? null : element.Value;
        }
    }
}
