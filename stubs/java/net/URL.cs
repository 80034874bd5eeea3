// Stand-in for java.net.URL, URI, URLConnection and MalformedURLException (Java class library), handing on to System.Uri, System.IO.File and System.Net.WebRequest.
namespace java.net
{
    [System.Serializable]
    public sealed class URL : global::java.lang.Object, global::java.io.Serializable.__Interface
    {
        private readonly System.Uri uri;
        private readonly string spec;

        public URL(string spec)
        {
            if (spec == null) throw new MalformedURLException("null");
            int colon = spec.IndexOf(':');
            if (colon <= 0) throw new MalformedURLException("no protocol: " + spec);
            if (!System.Uri.TryCreate(spec, System.UriKind.Absolute, out uri))
                throw new MalformedURLException("unknown protocol or malformed URL: " + spec);
            string scheme = uri.Scheme;
            // Only these five schemes pass; Java also accepts other schemes that have a protocol
            // handler, such as mailto.
            if (scheme != "file" && scheme != "http" && scheme != "https" && scheme != "jar" && scheme != "ftp")
                throw new MalformedURLException("unknown protocol: " + scheme);
            this.spec = spec;
        }

        /// <summary>The .NET URI behind this URL (glue for other stand-ins).</summary>
        public System.Uri AsUri() => uri;

        public URLConnection openConnection() => new URLConnection(this);

        public global::java.io.InputStream openStream() => openConnection().getInputStream();

        /// <summary>
        /// This compares the System.Uri values with no host-name lookup, where Java's URL.equals
        /// may resolve hosts.
        /// </summary>
        public override bool equals(object o) => o is URL u && u.uri.Equals(uri);
        public override int hashCode() => global::java.util.JavaHelper.Hash(spec);
        public override string toString() => spec;
    }

    [System.Serializable]
    public sealed class URI : global::java.lang.Object, global::java.io.Serializable.__Interface
    {
        private readonly string text;
        private readonly System.Uri uri;

        public URI(string str)
        {
            if (str == null) throw new global::java.lang.NullPointerException();
            if (!System.Uri.TryCreate(str, System.UriKind.RelativeOrAbsolute, out uri))
                throw new URISyntaxException(str, "Illegal character or malformed URI");
            text = str;
        }

        public URL toURL()
        {
            if (!uri.IsAbsoluteUri) throw new global::java.lang.IllegalArgumentException("URI is not absolute");
            return new URL(text);
        }

        /// <summary>
        /// This compares exact text, where Java's URI.equals ignores case in the scheme and host.
        /// </summary>
        public override bool equals(object o) => o is URI u && u.text == text;
        public override int hashCode() => global::java.util.JavaHelper.Hash(text);
        public override string toString() => text;
    }

    /// <summary>Opens the URL: file: URLs from disk, http(s) through System.Net.WebRequest.</summary>
    public class URLConnection : global::java.lang.Object
    {
        protected URL url;
        protected bool useCaches = true;

        protected internal URLConnection(URL url) { this.url = url; }

        public virtual void setUseCaches(bool usecaches) => useCaches = usecaches;

        public virtual global::java.io.InputStream getInputStream()
        {
            System.Uri u = url.AsUri();
            try
            {
                if (u.IsFile) return new global::java.io.FileInputStream(u.LocalPath);
                // A jar: URL passes the constructor, but WebRequest has no jar scheme, so opening
                // one ends in IOException; Java reads the archive entry instead.
                var request = System.Net.WebRequest.Create(u);
                if (!useCaches) request.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                var response = request.GetResponse();
                return global::java.io.InputStream.FromStream(response.GetResponseStream());
            }
            catch (global::java.io.IOException) { throw; }
            catch (System.Exception e) { throw new global::java.io.IOException(e.Message, e); }
        }
    }

    [System.Serializable]
    public class MalformedURLException : global::java.io.IOException
    {
        public MalformedURLException() { }
        public MalformedURLException(string msg) : base(msg) { }
    }

    [System.Serializable]
    public class URISyntaxException : global::java.lang.Exception
    {
        public URISyntaxException(string input, string reason) : base(reason + ": " + input) { }
    }
}
