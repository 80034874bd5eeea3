/*
 * Holds the values of such a line in plain fields; each setter stores its argument as given, with
 * no check, so null or empty values pass through, and the CNK is the only field with a getter.
 */
namespace be.business.connector.recipe.utils
{
	/// <summary>
	/// One parsed line of a MED file (a medicine product), indexed by MedFileUtils under its CNK
	/// product code.
	/// </summary>
	public class MedFile : global::java.lang.Object
	{
		private MedFileTypeEnum medFileType;
		/// <summary>
		/// Stored by reference, so later changes to the caller's Date object also change this
		/// line's date.
		/// </summary>
		private global::java.util.Date dateSuplement;
		/// <summary>
		/// Kept as text, so the code's characters, leading zeros included, stay as read.
		/// </summary>
		private string cnk;
		private CommercialStatusEnum commercialStatus;
		private CategorieEnum categorie;
		private string frBenaming;
		private string nlBenaming;
		/// <summary>
		/// A float holds about seven significant digits, so a price such as 12.34 is kept as the
		/// nearest float value, not exactly.
		/// </summary>
		private float publiekprijsIncBTW;
		private string atcCode;

		public virtual string getCNK()
		{
			return cnk;
		}

		public virtual void setCNK(string cnk)
		{
			this.cnk = cnk;
		}

		public virtual void setMedFileType(MedFileTypeEnum medFileType)
		{
			this.medFileType = medFileType;
		}

		public virtual void setDateSuplement(global::java.util.Date dateSuplement)
		{
			this.dateSuplement = dateSuplement;
		}

		public virtual void setCommercialStatus(CommercialStatusEnum commercialStatus)
		{
			this.commercialStatus = commercialStatus;
		}

		public virtual void setCategorie(CategorieEnum categorie)
		{
			this.categorie = categorie;
		}

		public virtual void setFrBenaming(string frBenaming)
		{
			this.frBenaming = frBenaming;
		}

		public virtual void setNlBenaming(string nlBenaming)
		{
			this.nlBenaming = nlBenaming;
		}

		/// <summary>
		/// The public price including VAT, in euro.
		/// </summary>
		public virtual void setPubliekprijsIncBTW(float publiekprijsIncBTW)
		{
			this.publiekprijsIncBTW = publiekprijsIncBTW;
		}

		public virtual void setAtcCode(string atcCode)
		{
			this.atcCode = atcCode;
		}
	}
}
