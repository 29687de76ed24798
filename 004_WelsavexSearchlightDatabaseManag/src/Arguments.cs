/*
 * Turns command-line tokens into a case-insensitive map from option name to value, which the
 * indexer reads back. The constructor walks the tokens once and carries at most one pending option
 * name, so "-name value" can span two tokens. Each token is classed as a bare value, a flag, or a
 * name with an inline value, and a stored name is never overwritten.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Welsavex.Searchlight.DatabaseManager
{
    internal sealed class Arguments
    {
        private readonly Dictionary<string, string> parameters;

        /// <summary>
        /// Parses the given command line arguments into named parameters.
        /// </summary>
        /// <param name="args">The command line arguments.</param>
        public Arguments(string[] args)
        {
            // "-User" and "-user" share one entry.
            parameters = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);

            // Group 2 is the name after "/" or "-", and group 4 is any value after an optional "="
            // or ":". For example, "-user=bob" gives the name user and the value bob.
            Regex orSplitter = new Regex(@"^\s*([/\-](\w+))(\s*[=:]?\s*(""""|"".*\""|.*)\s*)?$$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            // Strips one pair of surrounding double quotes, so "a b" becomes a b.
            Regex quoteCleaner = new Regex(@"^[""](.*)[""]$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

            string currParam = null;
            foreach (string arg in args)
            {
                // No match gives [arg], a name alone gives ["", name], and a name with a value
                // gives ["", name, value]. For example, "/debug" gives two elements and "bob"
                // gives one.
                string[] splitParm = orSplitter.Match(arg) is { Success: true } m ? (m.Groups[4].Length > 0 ? ["", m.Groups[2].Value, m.Groups[4].Value] : ["", m.Groups[2].Value]) : [arg];

                switch (splitParm.Length)
                {
                    case 1:
                        // A bare value with no pending name is dropped.
                        if (currParam != null)
                        {
                            if (!parameters.ContainsKey(currParam))
                            {
                                splitParm[0] = quoteCleaner.Replace(splitParm[0], "$1");
                                // An empty value after unquoting stores nothing, but the name is
                                // still cleared, so the indexer returns null for it.
                                if (!string.IsNullOrEmpty(splitParm[0]))
                                {
                                    parameters.Add(currParam, splitParm[0]);
                                }
                            }
                            currParam = null;
                        }
                        break;
                    case 2:
                        // A new flag leaves the earlier pending name without a value, so that name
                        // is stored as an empty string.
                        if (currParam != null)
                        {
                            if (!parameters.ContainsKey(currParam))
                            {
                                parameters.Add(currParam, string.Empty);
                            }
                        }
                        currParam = splitParm[1];
                        break;
                    case 3:
                        if (currParam != null)
                        {
                            if (!parameters.ContainsKey(currParam))
                            {
                                parameters.Add(currParam, string.Empty);
                            }
                        }
                        currParam = splitParm[1];
                        // An existing entry is kept, so a repeated option keeps its first value.
                        if (!parameters.ContainsKey(currParam))
                        {
                            splitParm[2] = quoteCleaner.Replace(splitParm[2], "$1");
                            if (!string.IsNullOrEmpty(splitParm[2]))
                            {
                                parameters.Add(currParam, splitParm[2]);
                            }
                        }
                        currParam = null;
                        break;
                }
            }
            // A flag in the last token never receives a value.
            if (currParam != null)
            {
                if (!parameters.ContainsKey(currParam))
                {
                    parameters.Add(currParam, string.Empty);
                }
            }
        }

        ///<summary>Retrieve a parameter value if it exists </summary>
        public string this[string param]
        {
            get
            {
                if (parameters.TryGetValue(param, out string value))
                    return value;

                // An absent name gives null, while a flag gives an empty string, so callers can
                // tell the two apart.
                return null;
            }
        }
    }
}
