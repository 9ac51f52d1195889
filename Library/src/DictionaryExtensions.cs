/*
 * Builds form or query strings. AddEncoded percent-escapes each value as it goes in, and
 * ToHtmlQueryString joins pairs without escaping, so {a:1, b:2} gives "a=1&b=2" and an empty
 * dictionary gives an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Library
{
    public static class DictionaryExtensions
    {
        public static void AddEncoded<TKey>(this IDictionary<TKey, string> dictionary, TKey key, string value)
        {
            dictionary.Add(key, Uri.EscapeDataString(value));
        }

        public static string ToHtmlQueryString<TKey, TValue>(this IDictionary<TKey, TValue> postValues)
        {
            var htmlQueryString = postValues.Aggregate(string.Empty, (current, postValue) => current + (postValue.Key + "=" + postValue.Value + "&"));
            htmlQueryString = htmlQueryString.TrimEnd('&');
            return htmlQueryString;
        }
    }
}
