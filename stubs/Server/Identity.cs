// Stand-in server (replacement for the recipe and platform services, which can't be had here): who a SAML assertion names — SSIN, NIHII and role — read from its attributes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace StandIn.Server
{
    /// <summary>One SAML attribute: namespace, name and value.</summary>
    public sealed class SamlAttribute
    {
        public SamlAttribute(string ns, string name, string value)
        {
            Namespace = ns ?? "";
            Name = name ?? "";
            Value = value ?? "";
        }

        public string Namespace { get; }
        public string Name { get; }
        public string Value { get; }

        public override string ToString() { return Namespace + "," + Name + "=" + Value; }
    }

    /// <summary>
    /// The identity an assertion carries. The attribute names are those the back end reads
    /// (STSHelper, SAMLTokenValidator): the SSIN in the identification namespace, the NIHII of a
    /// care provider (doctor, dentist, midwife, nurse, physiotherapist), of a pharmacy or of a
    /// hospital, in the certified or identification namespace.
    /// </summary>
    public sealed class Identity
    {
        public const string IdentificationNamespace = "urn:be:belvilio:identification-namespace";
        public const string CertifiedNamespace = "urn:be:belvilio:certified-namespace:draratro";
        public const string SsinName = "urn:be:belvilio:person:ssin";
        public const string PharmacyRecognisedName = "urn:be:belvilio:draratro:1.0:pharmacy:nihii-number:recognisedpharmacy:boolean";

        private static readonly string[] PharmacyNames =
        {
            "urn:be:belvilio:draratro:1.0:pharmacy:nihii-number",
            "urn:be:belvilio:draratro:1.0:nihii:pharmacy:nihii-number",
        };

        private static readonly string[] HospitalNames =
        {
            "urn:be:belvilio:draratro:1.0:certificateholder:hospital:nihii-number",
            "urn:be:belvilio:draratro:1.0:hospital:nihii-number",
        };

        private static readonly string[] Professions = { "doctor", "dentist", "midwife", "nurse", "physiotherapist" };

        public Identity(IEnumerable<SamlAttribute> attributes)
        {
            Attributes = attributes.ToList();
            foreach (SamlAttribute a in Attributes)
            {
                if (a.Value.Length == 0 || !IsTrustedNamespace(a.Namespace)) continue;
                if (a.Name == SsinName && a.Namespace == IdentificationNamespace && Ssin == null) Ssin = a.Value.Trim();
                else if (PharmacyNames.Contains(a.Name) && PharmacyNihii == null) PharmacyNihii = a.Value.Trim();
                else if (HospitalNames.Contains(a.Name) && HospitalNihii == null) HospitalNihii = a.Value.Trim();
                else if (CareProviderNihii == null && ProfessionOf(a.Name) != null)
                {
                    CareProviderNihii = a.Value.Trim();
                    Profession = ProfessionOf(a.Name);
                }
            }
        }

        public IReadOnlyList<SamlAttribute> Attributes { get; }
        public string Ssin { get; }
        public string PharmacyNihii { get; }
        public string HospitalNihii { get; }
        public string CareProviderNihii { get; }
        public string Profession { get; }

        /// <summary>The prescriber's NIHII: a care provider's, else a hospital's.</summary>
        public string PrescriberNihii { get { return CareProviderNihii ?? HospitalNihii; } }

        /// <summary>The prescriber kind as the recipe service names it: the profession, or "HOSPITAL".</summary>
        public string PrescriberType { get { return CareProviderNihii != null ? Profession.ToUpperInvariant() : HospitalNihii != null ? "HOSPITAL" : null; } }

        public bool IsRecognisedPharmacy
        {
            get { return PharmacyNihii != null && !Attributes.Any(a => a.Name.StartsWith("urn:be:belvilio:draratro:1.0:pharmacy:nihii-number:", StringComparison.Ordinal) && a.Name.EndsWith(":boolean", StringComparison.Ordinal) && a.Value.Trim() == "false"); }
        }

        public static bool IsTrustedNamespace(string ns) { return ns == IdentificationNamespace || ns == CertifiedNamespace; }

        /// <summary>The profession a NIHII attribute name stands for ("...:doctor:nihii11", "...:nihii:doctor:nihii11"), else null.</summary>
        public static string ProfessionOf(string name)
        {
            foreach (string p in Professions)
            {
                if (name == "urn:be:belvilio:person:ssin:draratro:1.0:" + p + ":nihii11" || name == "urn:be:belvilio:person:ssin:draratro:1.0:nihii:" + p + ":nihii11") return p;
            }
            return null;
        }

        /// <summary>
        /// The ETK depot identifiers (type, value) of this identity, as the back end looks them up
        /// (KgssIdentifierType: "ame" care provider, "amf" pharmacy, "amg" hospital, and SSIN/NIHII forms).
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> DepotIdentifiers()
        {
            if (Ssin != null) yield return new KeyValuePair<string, string>("SSIN", Ssin);
            if (CareProviderNihii != null)
            {
                yield return new KeyValuePair<string, string>("ame", CareProviderNihii);
                yield return new KeyValuePair<string, string>("NIHII", CareProviderNihii);
            }
            if (PharmacyNihii != null)
            {
                yield return new KeyValuePair<string, string>("amf", PharmacyNihii);
                yield return new KeyValuePair<string, string>("NIHII-PHARMACY", PharmacyNihii);
            }
            if (HospitalNihii != null)
            {
                yield return new KeyValuePair<string, string>("amg", HospitalNihii);
                yield return new KeyValuePair<string, string>("NIHII-HOSPITAL", HospitalNihii);
            }
        }

        /// <summary>The attributes of a SAML 1.1 assertion (AttributeStatement/Attribute with AttributeValue).</summary>
        public static List<SamlAttribute> ReadAttributes(XmlElement assertion)
        {
            var list = new List<SamlAttribute>();
            foreach (XmlElement e in assertion.GetElementsByTagName("Attribute", "urn:oasis:names:tc:SAML:1.0:assertion"))
            {
                list.Add(new SamlAttribute(e.GetAttribute("AttributeNamespace"), e.GetAttribute("AttributeName"), e.InnerText.Trim()));
            }
            return list;
        }

        public override string ToString()
        {
            var parts = new List<string>();
            if (Ssin != null) parts.Add("SSIN " + Ssin);
            if (CareProviderNihii != null) parts.Add(Profession + " " + CareProviderNihii);
            if (PharmacyNihii != null) parts.Add("pharmacy " + PharmacyNihii);
            if (HospitalNihii != null) parts.Add("hospital " + HospitalNihii);
            return parts.Count == 0 ? "(no identity)" : string.Join(", ", parts);
        }
    }
}
