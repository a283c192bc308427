/*
 * Plain entity classes that the mappings bind to tables. Their public properties are also the
 * shape used for XML serialization. A project owns a list of parameter rows, each of which points
 * back to it. ProjectExt adds display fields to a project and is excluded from the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace Melnotro.DxpAppServer.ProjectsService.Data
{

	public class PJS_PROJECT
	{
		public string GUID { get; set; }
		public string HRID { get; set; }
		public DateTime CREATEDAT { get; set; }
		public string CREATEDBYGUID { get; set; }
		public DateTime LASTMODIFIEDAT { get; set; }
		public string LASTMODIFIEDBYGUID { get; set; }
		public int ACCESSTYPE { get; set; }
		public string REPOSITORYGUID { get; set; }
		public string REPOSITORYPATH { get; set; }
		public string PROJECTTYPE { get; set; }
		public string DESCRIPTION { get; set; }
		public string NAME { get; set; }
		public int ISACTIVE { get; set; }
		public string SOURCEPROJECTGUID { get; set; }
		public List<PJS_PROJECTPARAMETER> Parameters { get; set; }

		/// <summary>
		/// The list starts empty rather than null, so callers can add parameters and serializers
		/// can walk the list without a null check.
		/// </summary>
		public PJS_PROJECT() 
		{
			Parameters = new List<PJS_PROJECTPARAMETER>();
		}
	}

	public class PJS_PROJECTPARAMETER
	{
		public string GUID { get; set; }
		public string OBJECTGUID { get; set; }
		public string PARAMETERNAME { get; set; }
		public string PARAMETERVALUE { get; set; }
		/// <summary>
		/// The back-reference makes a project→parameter→project cycle. Ignoring it keeps
		/// XmlSerializer from following that loop.
		/// </summary>
		[XmlIgnore]
		public PJS_PROJECT PROJECT { get; set; }
	}

	/// <summary>
	/// NotMapped keeps EF from treating this subclass as an inheritance mapping of PJS_PROJECT. Its
	/// score, categories and creator names are never read from or written to the table.
	/// </summary>
	[NotMapped]
	public class ProjectExt : PJS_PROJECT
	{
		public float Score { get; set;}
		public string Categories { get; set; }
		public string CreatorUserName { get; set; }
		public string CreatorFirstName { get; set; }
		public string CreatorLastName { get; set; }
	}

	public class PJS_CATEGORY
	{
		public string GUID { get; set; }
		public string HRID { get; set; }
		public DateTime CREATEDAT { get; set; }
		public string CREATEDBYGUID { get; set; }
		public DateTime LASTMODIFIEDAT { get; set; }
		public string LASTMODIFIEDBYGUID { get; set; }
	}

	public class ACLDATA
	{
		public string OBJECTGUID { get; set; }
		public string OBJECTTYPE { get; set; }
		/// <summary>
		/// TRUSTEETYPE and ACCESSRIGHTS are non-nullable ints, so EF treats those columns as
		/// required.
		/// </summary>
		public int TRUSTEETYPE { get; set; }
		public string TRUSTEEGUID { get; set; }
		public int ACCESSRIGHTS { get; set; }
		public DateTime LASTMODIFIEDAT { get; set; }
	}

	public class CategoryProject
	{
		public string CategoryGUID { get; set; }
		public string ProjectGUID { get; set; }
	}
}
