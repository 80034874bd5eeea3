// Stand-in for javax.xml.xpath (JAXP XPath, Java XML API): XPathFactory, XPath, XPathConstants and XPathExpressionException over System.Xml XPath.
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using QName = javax.xml.@namespace.QName;

namespace javax.xml.xpath
{
    public sealed class XPathConstants
    {
        private XPathConstants() { }
        public static readonly QName NUMBER = new QName("http://www.w3.org/1999/XSL/Transform", "NUMBER");
        public static readonly QName STRING = new QName("http://www.w3.org/1999/XSL/Transform", "STRING");
        public static readonly QName BOOLEAN = new QName("http://www.w3.org/1999/XSL/Transform", "BOOLEAN");
        public static readonly QName NODESET = new QName("http://www.w3.org/1999/XSL/Transform", "NODESET");
        public static readonly QName NODE = new QName("http://www.w3.org/1999/XSL/Transform", "NODE");
        public const string DOM_OBJECT_MODEL = "http://java.sun.com/jaxp/xpath/dom";
    }

    [Serializable]
    public class XPathException : java.lang.Exception
    {
        public XPathException(string message) : base(message) { }
        public XPathException(Exception cause) : base(cause) { }
    }

    [Serializable]
    public class XPathExpressionException : XPathException
    {
        public XPathExpressionException(string message) : base(message) { }
        public XPathExpressionException(Exception cause) : base(cause) { }
    }

    public abstract class XPathFactory : java.lang.Object
    {
        protected XPathFactory() { }

        /// <summary>
        /// This always gives the one built-in implementation over System.Xml. Java's newInstance
        /// looks up a configured factory, so settings that choose another provider have no effect
        /// here.
        /// </summary>
        public static XPathFactory newInstance() { return new Impl(); }

        public abstract XPath newXPath();

        private sealed class Impl : XPathFactory
        {
            public override XPath newXPath() { return new XPathImpl(); }
        }
    }

    /// <summary>Evaluates XPath 1.0 expressions on DOM nodes.</summary>
    public interface XPath
    {
        object evaluate(string expression, object item, QName returnType);
        string evaluate(string expression, object item);
    }

    internal sealed class XPathImpl : java.lang.Object, XPath
    {
        public string evaluate(string expression, object item)
        {
            return (string)evaluate(expression, item, XPathConstants.STRING);
        }

        public object evaluate(string expression, object item, QName returnType)
        {
            if (expression == null || returnType == null) throw new java.lang.NullPointerException();
            XmlNode context = item is org.w3c.dom.Node n ? org.w3c.dom.DomSupport.unwrap(n) : item as XmlNode;
            if (context == null) context = org.w3c.dom.DomSupport.newXmlDocument();
            try
            {
                XPathNavigator nav = context.CreateNavigator();
                XPathExpression expr = XPathExpression.Compile(expression);
                if (returnType.equals(XPathConstants.NODESET) || returnType.equals(XPathConstants.NODE))
                {
                    var nodes = new List<org.w3c.dom.Node>();
                    object r = nav.Evaluate(expr);
                    var it = r as XPathNodeIterator;
                    if (it == null) throw new XPathExpressionException("the expression does not select nodes: " + expression);
                    while (it.MoveNext())
                    {
                        var x = it.Current as IHasXmlNode;
                        if (x != null) nodes.Add(org.w3c.dom.DomSupport.wrap(x.GetNode()));
                    }
                    if (returnType.equals(XPathConstants.NODE)) return nodes.Count == 0 ? null : nodes[0];
                    return new org.w3c.dom.DomArrayNodeList(nodes);
                }
                object value = nav.Evaluate(expr);
                if (returnType.equals(XPathConstants.STRING)) return StringOf(value);
                if (returnType.equals(XPathConstants.NUMBER)) return java.lang.Double.valueOf(NumberOf(value));
                if (returnType.equals(XPathConstants.BOOLEAN)) return java.lang.Boolean.valueOf(BoolOf(value));
                throw new java.lang.IllegalArgumentException("unsupported return type " + returnType);
            }
            catch (XPathException e)
            {
                throw new XPathExpressionException(e.Message);
            }
            catch (System.Xml.XPath.XPathException e)
            {
                throw new XPathExpressionException(e);
            }
        }

        private static string StringOf(object value)
        {
            if (value is XPathNodeIterator it) return it.MoveNext() ? it.Current.Value : "";
            // Numbers use .NET invariant formatting, so very large values come out in exponent
            // form such as 1E+20, where XPath string() writes plain digits.
            if (value is double d) return d.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (value is bool b) return b ? "true" : "false";
            return value == null ? "" : value.ToString();
        }

        private static double NumberOf(object value)
        {
            if (value is double d) return d;
            if (value is bool b) return b ? 1 : 0;
            double r;
            // NumberStyles.Float also accepts an exponent and a leading plus, so "1e3" gives 1000
            // and "+5" gives 5, where XPath 1.0 number() gives NaN for both.
            return double.TryParse(StringOf(value).Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out r) ? r : double.NaN;
        }

        private static bool BoolOf(object value)
        {
            if (value is bool b) return b;
            if (value is double d) return d != 0 && !double.IsNaN(d);
            if (value is XPathNodeIterator it) return it.MoveNext();
            return !string.IsNullOrEmpty(value as string);
        }
    }
}
