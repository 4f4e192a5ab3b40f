using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Velrarix.CMS.Business.Properties;
using Xunit;

namespace Velrarix.CMS.Business.Tests
{
    public class ResourceFormatTests
    {
        private static readonly Regex FormatCall = new Regex(@"\bFormat\s*\(");
        private static readonly Regex ResourceKey = new Regex(@"^(?:[\w.]*\.)?Properties\.Resources\.(\w+)$|^Resources\.(\w+)$");
        private static readonly Regex Placeholder = new Regex(@"(?<!\{)\{(\d+)(?:,[^}]*)?(?::[^}]*)?\}");

        /// <summary>
        /// Every resource text that the business layer passes to string.Format as the format (in its
        /// sources) formats with the arguments each caller gives, and shows every argument that all
        /// its callers give.
        /// </summary>
        [Fact]
        public void EveryFormattedResourceTakesItsCallersArguments()
        {
            var faults = new List<string>();
            var fewestArguments = new Dictionary<string, int>();
            int calls = 0;
            foreach (string file in Directory.GetFiles(SourceFolder(), "*.cs", SearchOption.AllDirectories))
            {
                string source = File.ReadAllText(file);
                foreach (Match call in FormatCall.Matches(source))
                {
                    List<string> arguments = Arguments(source, call.Index + call.Length);
                    int format = arguments.Count > 1 && arguments[0].Contains("Culture") ? 1 : 0;
                    Match key = arguments.Count > format ? ResourceKey.Match(arguments[format]) : Match.Empty;
                    if (!key.Success)
                    {
                        continue;
                    }
                    string name = key.Groups[1].Success ? key.Groups[1].Value : key.Groups[2].Value;
                    List<string> values = arguments.Skip(format + 1).ToList();
                    if (values.Count == 1 && Regex.IsMatch(values[0], @"^new\s*(object)?\s*\[\s*\]\s*\{"))
                    {
                        values = Arguments(values[0], values[0].IndexOf('{') + 1, '}');
                    }
                    calls++;

                    string text = Resources.ResourceManager.GetString(name, CultureInfo.InvariantCulture);
                    string where = Path.GetFileName(file) + ": " + name + " (" + values.Count + " arguments)";
                    if (text == null)
                    {
                        faults.Add(where + " has no text");
                        continue;
                    }
                    try
                    {
                        string.Format(CultureInfo.InvariantCulture, text, values.Select(value => (object)"x").ToArray());
                    }
                    catch (FormatException)
                    {
                        faults.Add(where + " does not format: " + text);
                        continue;
                    }
                    fewestArguments[name] = Math.Min(values.Count, fewestArguments.TryGetValue(name, out int fewest) ? fewest : int.MaxValue);
                }
            }
            foreach (KeyValuePair<string, int> key in fewestArguments)
            {
                string text = Resources.ResourceManager.GetString(key.Key, CultureInfo.InvariantCulture);
                var used = new HashSet<int>(Placeholder.Matches(text).Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)));
                if (Enumerable.Range(0, key.Value).Any(index => !used.Contains(index)))
                {
                    faults.Add(key.Key + " leaves out an argument that all its " + key.Value + "-argument callers give: " + text);
                }
            }
            Assert.True(calls > 150, calls.ToString());
            Assert.True(faults.Count == 0, string.Join(Environment.NewLine, faults));
        }

        /// <summary>
        /// The arguments of a call from just after its opening bracket up to the closing one, split at
        /// the top-level commas; brackets, strings and characters inside them are skipped.
        /// </summary>
        private static List<string> Arguments(string source, int start, char close = ')')
        {
            var arguments = new List<string>();
            var current = new StringBuilder();
            int depth = 0;
            for (int i = start; i < source.Length; i++)
            {
                char c = source[i];
                if (c == '"' || c == '\'')
                {
                    bool verbatim = c == '"' && i > 0 && (source[i - 1] == '@' || (source[i - 1] == '$' && i > 1 && source[i - 2] == '@'));
                    int end = i + 1;
                    while (end < source.Length && source[end] != c)
                    {
                        end += !verbatim && source[end] == '\\' ? 2 : 1;
                        if (verbatim && end + 1 < source.Length && source[end] == '"' && source[end + 1] == '"')
                        {
                            end += 2;
                        }
                    }
                    end = Math.Min(end, source.Length - 1);
                    current.Append(source, i, end - i + 1);
                    i = end;
                    continue;
                }
                if (c == '(' || c == '[' || c == '{')
                {
                    depth++;
                }
                else if (c == ')' || c == ']' || c == '}')
                {
                    if (depth == 0 && c == close)
                    {
                        break;
                    }
                    depth--;
                }
                else if (c == ',' && depth == 0)
                {
                    arguments.Add(current.ToString().Trim());
                    current.Clear();
                    continue;
                }
                current.Append(c);
            }
            if (current.ToString().Trim().Length > 0)
            {
                arguments.Add(current.ToString().Trim());
            }
            return arguments;
        }

        private static string SourceFolder([System.Runtime.CompilerServices.CallerFilePath] string thisFile = null)
        {
            return Path.Combine(Path.GetDirectoryName(thisFile), "..", "..", "Velrarix.CMS.Business", "src");
        }
    }
}
