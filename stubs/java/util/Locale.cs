// Stand-in for java.util.Locale (Java class library): language, country and variant codes; the default comes from System.Globalization.CultureInfo.
namespace java.util
{
    [System.Serializable]
    public sealed class Locale : global::java.lang.Object, global::java.io.Serializable.__Interface
    {
        private readonly string language;
        private readonly string country;
        private readonly string variant;

        public static readonly Locale ROOT = new Locale("", "", "");
        public static readonly Locale ENGLISH = new Locale("en", "", "");
        public static readonly Locale FRENCH = new Locale("fr", "", "");

        private static Locale defaultLocale;

        public Locale(string language) : this(language, "", "") { }
        public Locale(string language, string country) : this(language, country, "") { }

        public Locale(string language, string country, string variant)
        {
            if (language == null || country == null || variant == null) throw new global::java.lang.NullPointerException();
            this.language = language.ToLowerInvariant();
            this.country = country.ToUpperInvariant();
            this.variant = variant;
        }

        /// <summary>The default locale: set by setDefault, else the process culture (English when the culture is invariant).</summary>
        public static Locale getDefault()
        {
            Locale l = defaultLocale;
            if (l != null) return l;
            var ci = System.Globalization.CultureInfo.CurrentCulture;
            if (string.IsNullOrEmpty(ci.Name) || ci.TwoLetterISOLanguageName == "iv") return defaultLocale = ENGLISH;
            string[] parts = ci.Name.Split('-');
            return defaultLocale = new Locale(ci.TwoLetterISOLanguageName, parts.Length > 1 && parts[parts.Length - 1].Length == 2 ? parts[parts.Length - 1] : "");
        }

        public static void setDefault(Locale newLocale)
        {
            if (newLocale == null) throw new global::java.lang.NullPointerException("Can't set default locale to NULL");
            defaultLocale = newLocale;
        }

        /// <summary>A locale from a BCP 47 tag ("fr", "nl-BE"); an ill-formed tag gives the root locale, as in Java.</summary>
        public static Locale forLanguageTag(string languageTag)
        {
            // Java ignores an ill-formed subtag and everything after it, so "en_US" gives the root
            // locale there, while here '_' counts as a separator and gives en_US; script, variant
            // and extension subtags are dropped, and "und" stays a language code where Java maps
            // it to an empty language.
            if (languageTag == null) throw new global::java.lang.NullPointerException();
            string[] parts = languageTag.Replace('_', '-').Split('-');
            string lang = parts[0];
            if (lang.Length < 2 || lang.Length > 8 || !IsAlpha(lang)) return ROOT;
            string ctry = "";
            for (int i = 1; i < parts.Length; i++)
            {
                if ((parts[i].Length == 2 && IsAlpha(parts[i])) || (parts[i].Length == 3 && IsDigits(parts[i]))) { ctry = parts[i]; break; }
            }
            return new Locale(lang, ctry);
        }

        private static bool IsAlpha(string s)
        {
            foreach (char c in s) if (!((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'))) return false;
            return true;
        }

        private static bool IsDigits(string s)
        {
            foreach (char c in s) if (c < '0' || c > '9') return false;
            return true;
        }

        public string getLanguage() => language;
        public string getCountry() => country;
        public string getVariant() => variant;

        public override bool equals(object obj) =>
            obj is Locale l && l.language == language && l.country == country && l.variant == variant;

        public override int hashCode() => JavaHelper.Hash(toString());

        /// <summary>Java's form: language, "_" country, "_" variant ("fr", "nl_BE", "" for the root locale).</summary>
        public override string toString()
        {
            if (variant.Length > 0) return language + "_" + country + "_" + variant;
            if (country.Length > 0) return language + "_" + country;
            return language;
        }
    }
}
