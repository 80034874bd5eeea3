/*
 * Loads fixed-width product lines from text files into a static map keyed by CNK, and answers
 * lookups by CNK. The constructor reads the medFilesDirectory property, opens that directory and
 * passes the stream to parseDirectoryStream. parseDirectoryStream reads every file whose name
 * starts with MED line by line. parseLine cuts each line into fields by character position, using
 * parseDate and parseLong for the date and price fields. The map is static, so all instances share
 * it, and each construction adds to or overwrites what earlier ones loaded.
 */
namespace be.business.connector.recipe.utils
{
    using System;
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using bc = be.business.connector;

	using __Iterator = java.util.Iterator;
	using File = java.io.File;
	using Paths = java.nio.file.Paths;
	using Files = java.nio.file.Files;
	using Path = java.nio.file.Path;
	using LinkOption = java.nio.file.LinkOption;
	using DirectoryStream = java.nio.file.DirectoryStream;
	using Map = java.util.Map;
	using HashMap = java.util.HashMap;
	using Date = java.util.Date;
	using SimpleDateFormat = java.text.SimpleDateFormat;
	using ParseException = java.text.ParseException;
	using StringUtils = org.apache.commons.lang3.StringUtils;
	using FileUtils = org.apache.commons.io.FileUtils;
	using LineIterator = org.apache.commons.io.LineIterator;
	using PropertyHandler = be.business.connector.core.utils.PropertyHandler;
	
	#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile("MedFileUtils.java")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super)]
	public class MedFileUtils : global::java.lang.Object
	{
		/// <summary>
		/// CNK-to-MedFile map shared by every instance. Later lines with the same CNK replace
		/// earlier ones. Because the directory listing order is not specified, which file wins a
		/// duplicate across files is not fixed.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/Map<Ljava/lang/String;Lbe/business/connector/recipe/utils/MedFile;>;")]
		private static global::java.util.Map medFilesMap;
		
		private global::be.business.connector.core.utils.PropertyHandler propertyHandler;
		
		/// <summary>
		/// Lookup from a MedFileTypeEnum ordinal to the case number used in parseLine's switch. It
		/// stays null until getMedFileTypeOrdinals first builds it.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static int[] medFileTypeOrdinals;
		
		/// <summary>
		/// Reads every entry in the stream whose file name starts with MED, case-sensitively, and
		/// adds each parsed line to medFilesMap. A ParseException or other exception from any line
		/// propagates to the constructor, so files not yet read are skipped.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"java.io.IOException", "java.text.ParseException"})]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/nio/file/DirectoryStream<Ljava/nio/file/Path;>;)V")]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{28, 120, 119, 145, 98, 108, 18, 200, 100, 102, 35, 226, 55, 235, 77})]
		private static void parseDirectoryStream(global::java.nio.file.DirectoryStream b)
		{
			global::java.util.Iterator iterator;
			global::java.nio.file.Path path2;
			{
				iterator = b.iterator();
				while (iterator.hasNext())
				{
					path2 = (global::java.nio.file.Path)iterator.next();
					if (global::java.lang.String.instancehelper_startsWith(path2.getFileName().toString(), "MED"))
					{
						// Files are read as UTF-8, one line at a time, instead of loading the
						// whole file at once.
						global::org.apache.commons.io.LineIterator lineIterator = global::org.apache.commons.io.FileUtils.lineIterator(path2.toFile(), "UTF-8");
						try
						{
							while (lineIterator.hasNext())
							{
								global::be.business.connector.recipe.utils.MedFile medFile = global::be.business.connector.recipe.utils.MedFileUtils.parseLine(lineIterator.nextLine());
								global::be.business.connector.recipe.utils.MedFileUtils.medFilesMap.put(medFile.getCNK(), medFile);
							}
						}
						finally
						{
							// Runs in finally so the file is closed even when parseLine throws
							// partway through.
							global::org.apache.commons.io.LineIterator.closeQuietly(lineIterator);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Builds one MedFile from a fixed-width line. The first five characters must name a
		/// MedFileTypeEnum constant, or valueOf throws. A line shorter than five characters fails
		/// on the substring first.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"java.text.ParseException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{53, 102, 120, 130, 69, 191, 12, 107, 116, 112, 117, 117, 117, 117, 120, 155, 226, 71, 226, 70, 130, 144})]
		private static global::be.business.connector.recipe.utils.MedFile parseLine(string b)
		{
			global::java.lang.CharSequence charSequence;
			global::be.business.connector.recipe.utils.MedFile file;
			file = new global::be.business.connector.recipe.utils.MedFile();
			charSequence = global::java.lang.CharSequence.Cast(b);
			// An empty line returns a MedFile with no fields set, without reaching the switch.
			if (global::org.apache.commons.lang3.StringUtils.isEmpty(charSequence))
			{
				return file;
			}
			// The type's ordinal is looked up in the table from getMedFileTypeOrdinals. A slot
			// left at 0 falls through to the default branch and throws.
			switch (getMedFileTypeOrdinals()[global::be.business.connector.recipe.utils.MedFileTypeEnum.valueOf(global::java.lang.String.instancehelper_substring(b, 0, 5)).ordinal()])
			{
				case 1:
					file.setMedFileType(global::be.business.connector.recipe.utils.MedFileTypeEnum.vv);
					// Field positions are 0-based with an exclusive end: characters 5 to 12 hold
					// the eight-digit yyyyMMdd date, and 13 to 19 hold the seven-character CNK. A
					// line of this type must be at least 136 characters long for all the
					// substrings to succeed.
					file.setDateSuplement(parseDate(global::java.lang.String.instancehelper_substring(b, 5, 13)));
					file.setCNK(global::java.lang.String.instancehelper_substring(b, 13, 20));
					file.setCommercialStatus(global::be.business.connector.recipe.utils.CommercialStatusEnum.valueOf(global::java.lang.String.instancehelper_substring(b, 20, 21)));
					file.setCategorie(global::be.business.connector.recipe.utils.CategorieEnum.valueOf(global::java.lang.String.instancehelper_substring(b, 21, 22)));
					// The two 50-character name fields (22 to 71 and 72 to 121) are trimmed, but
					// the CNK is stored untrimmed.
					file.setFrBenaming(global::java.lang.String.instancehelper_trim(global::java.lang.String.instancehelper_substring(b, 22, 72)));
					file.setNlBenaming(global::java.lang.String.instancehelper_trim(global::java.lang.String.instancehelper_substring(b, 72, 122)));
					// Characters 122 to 128 hold the price as digits with two implied decimals.
					// parseLong turns "0001234" into 12.34.
					file.setPubliekprijsIncBTW(parseLong(global::java.lang.String.instancehelper_substring(b, 122, 129)));
					file.setAtcCode(global::java.lang.String.instancehelper_trim(global::java.lang.String.instancehelper_substring(b, 129, 136)));
					break;
				case 2:
					break;
				case 3:
					break;
				default:
					throw new global::java.lang.RuntimeException("Invalid line found in file.");
			}
			return file;
		}
		
		/// <summary>
		/// Builds the ordinal-to-case table on first use and caches it in medFileTypeOrdinals. If
		/// two threads build it at the same time, each makes an identical array and the last
		/// assignment stays.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)23)]
		internal static int[] getMedFileTypeOrdinals()
		{
			int[] ints;
			int[] ints3;
			ints = global::be.business.connector.recipe.utils.MedFileUtils.medFileTypeOrdinals;
			if (ints != null)
			{
				return ints;
			}
			// Sized to the number of enum constants, so any constant not given a case below keeps
			// slot value 0.
			ints3 = new int[global::be.business.connector.recipe.utils.MedFileTypeEnum.values().Length];
			try
			{
				// Each entry is set in its own try block. A constant that cannot be resolved then
				// leaves only its own slot at 0 instead of stopping the others.
				ints3[global::be.business.connector.recipe.utils.MedFileTypeEnum.vv.ordinal()] = 1;
			}
			catch (global::java.lang.NoSuchFieldError)
			{
			}
			try
			{
				ints3[global::be.business.connector.recipe.utils.MedFileTypeEnum.vw.ordinal()] = 2;
			}
			catch (global::java.lang.NoSuchFieldError)
			{
			}
			try
			{
				ints3[global::be.business.connector.recipe.utils.MedFileTypeEnum.vx.ordinal()] = 3;
			}
			catch (global::java.lang.NoSuchFieldError)
			{
			}
			return global::be.business.connector.recipe.utils.MedFileUtils.medFileTypeOrdinals = ints3;
		}
		
		/// <summary>
		/// A new formatter is created on every call, so no SimpleDateFormat instance is shared
		/// between threads. Text that cannot be parsed as yyyyMMdd throws ParseException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"java.text.ParseException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{100, 107})]
		private static global::java.util.Date parseDate(string b)
		{
			global::java.text.SimpleDateFormat dateFormat;
			dateFormat = new global::java.text.SimpleDateFormat("yyyyMMdd");
			return dateFormat.parse(b);
		}
		
		/// <summary>
		/// Inserts a decimal point before the last two characters and parses the result as a float.
		/// For example, "0001234" becomes "00012.34", which gives 12.34. Input shorter than two
		/// characters makes the substring throw.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{112, 127, 30})]
		private static float parseLong(string b)
		{
			b = new global::java.lang.StringBuilder(global::java.lang.String.valueOf((object)global::java.lang.String.instancehelper_substring(b, 0, global::java.lang.String.instancehelper_length(b) - 2))).append(".").append(global::java.lang.String.instancehelper_substring(b, global::java.lang.String.instancehelper_length(b) - 2)).toString();
			return global::java.lang.Float.parseFloat(b);
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)26)]
		static MedFileUtils()
		{
			// Created once per type load, so every MedFileUtils instance adds to the same map.
			medFilesMap = new global::java.util.HashMap();
		}
		
		/// <summary>
		/// Loads the configured directory into the shared map. If the directory does not exist,
		/// nothing is loaded and no error is raised. Any exception, including one from a null
		/// handler, a missing property or a bad line, is printed and not rethrown. Construction
		/// then completes, and entries parsed before the failure stay in the map.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{159, 179, 136, 103, 108, 109, 110, 68, 104, 119, 159, 160, 85, 98, 135})]
		public MedFileUtils(global::be.business.connector.core.utils.PropertyHandler propertyHandler)
		{
			try
			{
				this.propertyHandler = propertyHandler;
				string node = propertyHandler.getProperty("medFilesDirectory");
				global::java.nio.file.Path path = global::java.nio.file.Paths.get(node, new string[0]);
				if (global::java.nio.file.Files.exists(path, new global::java.nio.file.LinkOption[0]))
				{
					global::java.nio.file.DirectoryStream directoryStream = global::java.nio.file.Files.newDirectoryStream(path);
					try
					{
						global::be.business.connector.recipe.utils.MedFileUtils.parseDirectoryStream(directoryStream);
					}
					finally
					{
						// Closes the directory stream in finally, whether or not parsing
						// succeeded, before any exception reaches the outer catch.
						if (directoryStream != null)
						{
							directoryStream.close();
						}
					}
				}
			}
			catch (global::java.lang.Exception ex)
			{
				ex.printStackTrace();
			}
		}
		
		/// <summary>
		/// Returns the shared map's entry for this CNK, or null when no loaded line had that CNK.
		/// Keys are the untrimmed seven-character CNK fields, so the argument must match them
		/// exactly.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"java.io.IOException", "java.text.ParseException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)64)]
		public virtual global::be.business.connector.recipe.utils.MedFile getCNKCode(string cnk)
		{
			return (global::be.business.connector.recipe.utils.MedFile)global::be.business.connector.recipe.utils.MedFileUtils.medFilesMap.get(cnk);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{122, 104, 139})]
		public virtual global::be.business.connector.core.utils.PropertyHandler getPropertyHandler()
		{
			// If the constructor received null, getProperty threw and the field was left null.
			// This falls back to PropertyHandler.getInstance() and keeps the result for later
			// calls.
			if (this.propertyHandler == null)
			{
				this.propertyHandler = global::be.business.connector.core.utils.PropertyHandler.getInstance();
			}
			return this.propertyHandler;
		}
		
		public virtual void setPropertyHandler(global::be.business.connector.core.utils.PropertyHandler propertyHandler)
		{
			this.propertyHandler = propertyHandler;
		}
	}

	#pragma warning restore 1591
}
