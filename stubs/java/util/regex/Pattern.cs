// Stand-in for java.util.regex.Pattern, Matcher and PatternSyntaxException (Java class library), handing on to System.Text.RegularExpressions.
namespace java.util.regex
{
    [System.Serializable]
    public sealed class Pattern : global::java.lang.Object, global::java.io.Serializable.__Interface
    {
        private readonly string source;
        internal readonly System.Text.RegularExpressions.Regex Regex;
        internal readonly System.Text.RegularExpressions.Regex WholeRegex;

        private Pattern(string regex)
        {
            source = regex;
            try
            {
                // The pattern goes unchanged to the .NET engine, so Java-only syntax such as
                // possessive quantifiers raises PatternSyntaxException here.
                Regex = new System.Text.RegularExpressions.Regex(regex, System.Text.RegularExpressions.RegexOptions.CultureInvariant);
                WholeRegex = new System.Text.RegularExpressions.Regex(@"\A(?:" + regex + @")\z", System.Text.RegularExpressions.RegexOptions.CultureInvariant);
            }
            catch (System.ArgumentException e) { throw new PatternSyntaxException(e.Message, regex); }
        }

        public static Pattern compile(string regex)
        {
            if (regex == null) throw new global::java.lang.NullPointerException();
            return new Pattern(regex);
        }

        public string pattern() => source;

        public Matcher matcher(global::java.lang.CharSequence input)
        {
            if (input.IsNull) throw new global::java.lang.NullPointerException();
            return new Matcher(this, input.toString());
        }

        public override string toString() => source;
    }

    /// <summary>Matches a Pattern against one input: find walks the matches, matches needs the whole input.</summary>
    public sealed class Matcher : global::java.lang.Object
    {
        private readonly Pattern pattern;
        private readonly string input;
        private System.Text.RegularExpressions.Match match;
        private int searchFrom;

        internal Matcher(Pattern pattern, string input)
        {
            this.pattern = pattern;
            this.input = input;
        }

        public bool matches()
        {
            match = pattern.WholeRegex.Match(input);
            return match.Success;
        }

        /// <summary>The next match after the previous one (an empty match moves on by one character).</summary>
        public bool find()
        {
            if (searchFrom > input.Length) { match = null; return false; }
            var m = pattern.Regex.Match(input, searchFrom);
            if (!m.Success) { match = null; searchFrom = input.Length + 1; return false; }
            match = m;
            searchFrom = m.Length == 0 ? m.Index + 1 : m.Index + m.Length;
            return true;
        }

        /// <summary>The text of a capturing group of the last match, null when the group took no part.</summary>
        public string group(int group)
        {
            if (match == null || !match.Success) throw new global::java.lang.IllegalStateException("No match found");
            if (group < 0 || group >= pattern.Regex.GetGroupNumbers().Length) throw new global::java.lang.IndexOutOfBoundsException("No group " + group);
            var g = match.Groups[group];
            return g.Success ? g.Value : null;
        }
    }

    [System.Serializable]
    public class PatternSyntaxException : global::java.lang.IllegalArgumentException
    {
        /// <summary>
        /// Java's message also names the error index and adds a caret line under the pattern; here
        /// it is only the description, a newline and the pattern.
        /// </summary>
        public PatternSyntaxException(string desc, string regex) : base(desc + System.Environment.NewLine + regex) { }
    }
}
