/*
 * Defines the XML message types of the patient service namespace, each a JAXB-annotated bean with
 * field access, a no-argument constructor, and get/set pairs that read and write one protected
 * field apiece. PutVision, RevokePrescription and UpdateReservation share one shape: a request
 * wrapper holds a required byte array plus programIdentification and mguid strings, a Param type
 * holds the rid, symmKey and operation data, a Response wrapper holds a required result byte
 * array, and a Result type holds the outcome. The wrappers and their Param or Result types are
 * paired only by name, and no code here converts one into the other. PatientRequest stands apart
 * and carries a single required patientId. No setter validates its input, so the required flags
 * bind only the schema and the marshaller, not the objects.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
    /// <summary>
    /// Request carrying only a patient identifier. Field access means the marshaller reads and
    /// writes patientId directly, so any logic added to the getter or setter would be bypassed
    /// during XML binding.
    /// </summary>
    [XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
    [XmlType(new object[]
    {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlType;",
			"name",
			"PatientRequest",
			"propOrder",
			new object[] { (byte)91, "patientId" }
    })]
    [XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
    public class PatientRequest : java.lang.Object
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)42)]
        public PatientRequest()
        {
        }

        public virtual string getPatientId()
        {
            return patientId;
        }

        public virtual void setPatientId(string value)
        {
            patientId = value;
        }

        // Required element named after the field. A null value is still accepted by the setter and
        // is only noticed when the object is marshalled or validated against the schema.
        [XmlElement(new object[4] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
        protected internal string patientId;
    }

    /// <summary>
    /// Request wrapper for the put-vision operation. Its propOrder fixes the XML element order as
    /// sealed parameter, then ProgramIdentification, then Mguid, whatever order the setters are
    /// called in.
    /// </summary>
    [XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
    [XmlType(new object[]
    {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlType;",
			"name",
			"putVision",
			"propOrder",
			new object[4] { (byte)91, "putVisionParamSealed", "programIdentification", "mguid" }
    })]
    [XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
    public class PutVision : java.lang.Object
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)46)]
        public PutVision()
        {
        }

        // Stores the caller's array reference as it is, so changing that array after this call
        // also changes what will be marshalled.
        public virtual void setPutVisionParamSealed(byte[] value)
        {
            putVisionParamSealed = value;
        }

        public virtual void setProgramIdentification(string value)
        {
            programIdentification = value;
        }

        public virtual void setMguid(string value)
        {
            mguid = value;
        }

        public virtual byte[] getPutVisionParamSealed()
        {
            return putVisionParamSealed;
        }

        public virtual string getProgramIdentification()
        {
            return programIdentification;
        }

        public virtual string getMguid()
        {
            return mguid;
        }

        // Required element written with an upper-case name that differs from the field name; as a
        // byte array it binds to base64 text in XML.
        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "PutVisionParamSealed", "required", true })]
        protected internal byte[] putVisionParamSealed;

        // Required element shared in name and form with the other wrappers in this namespace and
        // the prescriber namespace.
        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ProgramIdentification", "required", true })]
        protected internal string programIdentification;

        // Required element, the last in propOrder, so it is written after ProgramIdentification.
        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Mguid", "required", true })]
        protected internal string mguid;
    }

    /// <summary>
    /// Structured put-vision data: rid, vision text, symmetric key, other-prescriber setting and a
    /// target attribute. Its propOrder lists no names, so it fixes no element order for these
    /// fields.
    /// </summary>
    [XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
    [XmlType(new object[]
    {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlType;",
			"name",
			"putVisionParam",
			"propOrder",
			new object[1] { (byte)91 }
    })]
    [XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
    public class PutVisionParam : java.lang.Object
    {
        public virtual string getRid()
        {
            return rid;
        }

        // Stores the array reference without copying, so the key bytes stay shared with the
        // caller.
        public virtual void setSymmKey(byte[] value)
        {
            symmKey = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)50)]
        public PutVisionParam()
        {
        }

        public virtual void setRid(string value)
        {
            rid = value;
        }

        public virtual void setVision(string value)
        {
            vision = value;
        }

        // Accepts null, which getTarget later reports as the default value rather than null.
        public virtual void setTarget(be.recipe.services.core.VisionType value)
        {
            target = value;
        }

        public virtual void setVisionOtherPrescribers(be.recipe.services.core.VisionOtherPrescribers value)
        {
            visionOtherPrescribers = value;
        }

        public virtual byte[] getSymmKey()
        {
            return symmKey;
        }

        public virtual string getVision()
        {
            return vision;
        }

        public virtual be.recipe.services.core.VisionOtherPrescribers getVisionOtherPrescribers()
        {
            return visionOtherPrescribers;
        }

        // Returns the stored target, or VisionType.dzd when none was set. Only the getter applies
        // this default: the field stays null, and because binding uses field access an unset
        // target produces no target attribute in the XML even though getTarget reports dzd.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { (byte)114, (byte)104, (byte)134 })]
        public virtual be.recipe.services.core.VisionType getTarget()
        {
            // Compares by reference to null; any non-null VisionType is returned unchanged.
            if ((object)target == null)
            {
                return be.recipe.services.core.VisionType.dzd;
            }
            return target;
        }

        // Required element; binds as base64 text because it is a byte array.
        [XmlElement(new object[4] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
        protected internal byte[] symmKey;

        // Carries no annotation, but field access still maps it as an optional element named after
        // the field; the same holds for vision below.
        protected internal string rid;

        protected internal string vision;

        // Bound with the XML schema type string, so its value appears as text rather than as a
        // nested element.
        [XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
        protected internal be.recipe.services.core.VisionOtherPrescribers visionOtherPrescribers;

        // Serialized as an attribute named target, not as an element; when null the attribute is
        // left out.
        [XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "target" })]
        protected internal be.recipe.services.core.VisionType target;
    }

    /// <summary>
    /// Response wrapper for put-vision, holding only the required result byte array in element
    /// PutVisionResultSealed.
    /// </summary>
    [XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
    [XmlType(new object[]
    {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlType;",
			"name",
			"putVisionResponse",
			"propOrder",
			new object[] { (byte)91, "putVisionResultSealed" }
    })]
    [XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
    public class PutVisionResponse : java.lang.Object
    {
        public virtual byte[] getPutVisionResultSealed()
        {
            return putVisionResultSealed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)42)]
        public PutVisionResponse()
        {
        }

        // Stores the reference as given; a null value passes here and fails only the required rule
        // at marshalling.
        public virtual void setPutVisionResultSealed(byte[] value)
        {
            putVisionResultSealed = value;
        }

        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "PutVisionResultSealed", "required", true })]
        protected internal byte[] putVisionResultSealed;
    }

    /// <summary>
    /// Result type for put-vision that adds no fields or behaviour of its own; all its content
    /// comes from core.ResponseType. With no propOrder given, the default ordering of the
    /// marshaller applies.
    /// </summary>
    [XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
    [XmlType(new object[4]
    {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlType;",
			"name",
			"putVisionResult"
    })]
    [XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
    public class PutVisionResult : core.ResponseType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)39)]
        public PutVisionResult()
        {
        }
    }

    /// <summary>
    /// Request wrapper for revoking a prescription, with the same three-element layout and ordering
    /// as PutVision.
    /// </summary>
    [XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
    [XmlType(new object[]
    {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlType;",
			"name",
			"revokePrescription",
			"propOrder",
			new object[4] { (byte)91, "revokePrescriptionParamSealed", "programIdentification", "mguid" }
    })]
    [XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
    public class RevokePrescription : java.lang.Object
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)46)]
        public RevokePrescription()
        {
        }

        public virtual void setRevokePrescriptionParamSealed(byte[] value)
        {
            revokePrescriptionParamSealed = value;
        }

        public virtual void setProgramIdentification(string value)
        {
            programIdentification = value;
        }

        public virtual void setMguid(string value)
        {
            mguid = value;
        }

        public virtual byte[] getRevokePrescriptionParamSealed()
        {
            return revokePrescriptionParamSealed;
        }

        public virtual string getProgramIdentification()
        {
            return programIdentification;
        }

        public virtual string getMguid()
        {
            return mguid;
        }

        // Required element; the marshaller writes it first, ahead of ProgramIdentification and
        // Mguid.
        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "RevokePrescriptionParamSealed", "required", true })]
        protected internal byte[] revokePrescriptionParamSealed;

        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ProgramIdentification", "required", true })]
        protected internal string programIdentification;

        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Mguid", "required", true })]
        protected internal string mguid;
    }

    /// <summary>
    /// Revocation data built on core.PartyIdentification, so it carries that type's fields in
    /// addition to rid, reason and symmKey. Its propOrder fixes these three, all required, in the
    /// order rid, reason, symmKey.
    /// </summary>
    [XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
    [XmlType(new object[]
    {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlType;",
			"name",
			"revokePrescriptionParam",
			"propOrder",
			new object[] { (byte)91, "rid", "reason", "symmKey" }
    })]
    [XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
    public class RevokePrescriptionParam : core.PartyIdentification
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)47)]
        public RevokePrescriptionParam()
        {
        }

        public virtual void setRid(string value)
        {
            rid = value;
        }

        public virtual void setReason(string value)
        {
            reason = value;
        }

        public virtual void setSymmKey(byte[] value)
        {
            symmKey = value;
        }

        public virtual string getRid()
        {
            return rid;
        }

        public virtual string getReason()
        {
            return reason;
        }

        public virtual byte[] getSymmKey()
        {
            return symmKey;
        }

        // All three fields here are required elements named after the field, unlike PutVisionParam
        // where rid is optional.
        [XmlElement(new object[4] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
        protected internal string rid;

        [XmlElement(new object[4] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
        protected internal string reason;

        [XmlElement(new object[4] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
        protected internal byte[] symmKey;
    }

    /// <summary>
    /// Response wrapper for revocation, holding only the required result byte array in element
    /// RevokePrescriptionResultSealed.
    /// </summary>
    [XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
    [XmlType(new object[]
    {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlType;",
			"name",
			"revokePrescriptionResponse",
			"propOrder",
			new object[] { (byte)91, "revokePrescriptionResultSealed" }
    })]
    [XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
    public class RevokePrescriptionResponse : java.lang.Object
    {
        public virtual byte[] getRevokePrescriptionResultSealed()
        {
            return revokePrescriptionResultSealed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)42)]
        public RevokePrescriptionResponse()
        {
        }

        public virtual void setRevokePrescriptionResultSealed(byte[] value)
        {
            revokePrescriptionResultSealed = value;
        }

        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "RevokePrescriptionResultSealed", "required", true })]
        protected internal byte[] revokePrescriptionResultSealed;
    }

    /// <summary>
    /// Result type for revocation that, like PutVisionResult, only inherits core.ResponseType and
    /// declares nothing else.
    /// </summary>
    [XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
    [XmlType(new object[4]
    {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlType;",
			"name",
			"revokePrescriptionResult"
    })]
    [XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
    public class RevokePrescriptionResult : core.ResponseType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)39)]
        public RevokePrescriptionResult()
        {
        }
    }

    /// <summary>
    /// Request wrapper for updating a reservation, with the same three-element layout and ordering
    /// as PutVision and RevokePrescription.
    /// </summary>
    [XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
    [XmlType(new object[]
    {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlType;",
			"name",
			"updateReservation",
			"propOrder",
			new object[4] { (byte)91, "updateReservationParamSealed", "programIdentification", "mguid" }
    })]
    [XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
    public class UpdateReservation : java.lang.Object
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)46)]
        public UpdateReservation()
        {
        }

        public virtual byte[] getUpdateReservationParamSealed()
        {
            return updateReservationParamSealed;
        }

        public virtual void setUpdateReservationParamSealed(byte[] value)
        {
            updateReservationParamSealed = value;
        }

        public virtual string getProgramIdentification()
        {
            return programIdentification;
        }

        public virtual void setProgramIdentification(string value)
        {
            programIdentification = value;
        }

        public virtual string getMguid()
        {
            return mguid;
        }

        public virtual void setMguid(string value)
        {
            mguid = value;
        }

        // Required element written first; the byte array binds as base64 text.
        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "UpdateReservationParamSealed", "required", true })]
        protected internal byte[] updateReservationParamSealed;

        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ProgramIdentification", "required", true })]
        protected internal string programIdentification;

        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Mguid", "required", true })]
        protected internal string mguid;
    }

    /// <summary>
    /// Reservation update data in which rid and symmKey travel as attributes while Cancel and
    /// ContactDetails are optional child elements. Its propOrder lists no names, so it fixes no
    /// element order for these fields.
    /// </summary>
    [XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
    [XmlType(new object[]
    {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlType;",
			"name",
			"updateReservationParam",
			"propOrder",
			new object[1] { (byte)91 }
    })]
    [XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
    public class UpdateReservationParam : java.lang.Object
    {
        // Stores the given object as is; setting null removes the Cancel element from the output.
        public virtual void setCancel(CancelReservation value)
        {
            cancel = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)46)]
        public UpdateReservationParam()
        {
        }

        public virtual void setRid(string value)
        {
            rid = value;
        }

        public virtual void setSymmKey(byte[] value)
        {
            symmKey = value;
        }

        public virtual void setContactDetails(ContactDetails value)
        {
            contactDetails = value;
        }

        public virtual CancelReservation getCancel()
        {
            return cancel;
        }

        public virtual ContactDetails getContactDetails()
        {
            return contactDetails;
        }

        public virtual string getRid()
        {
            return rid;
        }

        public virtual byte[] getSymmKey()
        {
            return symmKey;
        }

        // Optional element: when cancel is null no Cancel element is written, and the same holds
        // for ContactDetails below.
        [XmlElement(new object[4] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Cancel" })]
        protected internal CancelReservation cancel;

        [XmlElement(new object[4] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ContactDetails" })]
        protected internal ContactDetails contactDetails;

        // Optional attribute; a null rid leaves the attribute out.
        [XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "rid" })]
        protected internal string rid;

        // Required attribute holding a byte array, so the key appears as base64 text inside an
        // attribute value rather than as an element.
        [XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "symmKey", "required", true })]
        protected internal byte[] symmKey;
    }

    /// <summary>
    /// Response wrapper for reservation updates, holding only the required result byte array in
    /// element UpdateReservationResultSealed.
    /// </summary>
    [XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
    [XmlType(new object[]
    {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlType;",
			"name",
			"updateReservationResponse",
			"propOrder",
			new object[] { (byte)91, "updateReservationResultSealed" }
    })]
    [XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
    public class UpdateReservationResponse : java.lang.Object
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)42)]
        public UpdateReservationResponse()
        {
        }

        public virtual byte[] getUpdateReservationResultSealed()
        {
            return updateReservationResultSealed;
        }

        public virtual void setUpdateReservationResultSealed(byte[] value)
        {
            updateReservationResultSealed = value;
        }

        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "UpdateReservationResultSealed", "required", true })]
        protected internal byte[] updateReservationResultSealed;
    }

    /// <summary>
    /// Outcome of a reservation update, with two optional child elements for the cancel result and
    /// the contact-details result. Its propOrder lists no names, so it fixes no element order, and
    /// unlike the other Result types it does not extend core.ResponseType.
    /// </summary>
    [XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
    [XmlType(new object[]
    {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlType;",
			"name",
			"updateReservationResult",
			"propOrder",
			new object[1] { (byte)91 }
    })]
    [XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
    public class UpdateReservationResult : java.lang.Object
    {
        public virtual CancelReservationResult getCancelReservationResult()
        {
            return cancelReservationResult;
        }

        public virtual ContactDetailsResult getContactDetailsResult()
        {
            return contactDetailsResult;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)43)]
        public UpdateReservationResult()
        {
        }

        // Accepts null, which leaves the CancelReservationResult element out of the output.
        public virtual void setCancelReservationResult(CancelReservationResult value)
        {
            cancelReservationResult = value;
        }

        public virtual void setContactDetailsResult(ContactDetailsResult value)
        {
            contactDetailsResult = value;
        }

        // Optional elements: either or both may be absent, so readers must check each getter for
        // null.
        [XmlElement(new object[4] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "CancelReservationResult" })]
        protected internal CancelReservationResult cancelReservationResult;

        [XmlElement(new object[4] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ContactDetailsResult" })]
        protected internal ContactDetailsResult contactDetailsResult;
    }
}
