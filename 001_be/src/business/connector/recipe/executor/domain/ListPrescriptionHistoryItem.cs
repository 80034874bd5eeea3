/*
 * Pairs a prescription id with its status as one entry of a prescription-history listing, with XML
 * mapping done on the fields.
 */
using be.recipe.services.core;

namespace be.business.connector.recipe.executor.domain
{
	[javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name = "ListPrescriptionHistoryItem")]
	public class ListPrescriptionHistoryItem : java.lang.Object
	{

		private string rid;
		private be.recipe.services.core.PrescriptionStatus prescriptionStatus;
		/// <summary>
		/// The empty constructor leaves both fields null for the XML binder to fill; the
		/// two-argument one stores its arguments unchecked, so either may still be null.
		/// </summary>
		public ListPrescriptionHistoryItem():base() {
			rid = null;
			prescriptionStatus = null;
		}

		public ListPrescriptionHistoryItem(string rid, be.recipe.services.core.PrescriptionStatus prescriptionStatus): base()
		{
			this.rid = rid;
			this.prescriptionStatus = prescriptionStatus;
		}

		public virtual be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
		{
			return prescriptionStatus;
		}
		public virtual void setPrescriptionStatus(be.recipe.services.core.PrescriptionStatus prescriptionStatus)
		{
			this.prescriptionStatus = prescriptionStatus;
		}
		public virtual string getRid()
		{
			return rid;
		}
		public virtual void setRid(string rid)
		{
			this.rid = rid;
		}
	}
}
