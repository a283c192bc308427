/*
 * Two named entities that convert to and from contract records. GeographicScope takes its name
 * from GeographicScopeName and carries five description variants in both directions. An implicit
 * conversion builds a GeographicScope from a contract record. IDSGroup converts to IDS_Group by
 * creating a record and filling it through CopyToModel. Both of its copy methods run the base
 * audit copy first and then assign the same fields again directly.
 */
using System;
using LicenseManager.Contracts.Data;

namespace LicenseManager.DataService.Models
{
    public class GeographicScope : NamedEntity, IReadableEntity<LIC_LicenseGeographicScope>, IWritableEntity<LIC_LicenseGeographicScope>
    {
        public String Description { get; set; }
        public String DescriptionFrench { get; set; }
        public String DescriptionGerman { get; set; }
        public String DescriptionChinese { get; set; }
        public String DescriptionJapanese { get; set; }
        /// <summary>
        /// No copy method or conversion here reads or writes IsActive, so it keeps whatever value
        /// it is given.
        /// </summary>
        public Int32 IsActive { get; set; }

        /// <summary>
        /// Only Name and Description are set directly. Init then runs on the record, and neither
        /// Init shown touches the translated descriptions or IsActive, so those stay at their
        /// defaults.
        /// </summary>
        public static implicit operator GeographicScope(LicenseManager.Contracts.CloudLicenseManagerAPI.LIC_LicenseGeographicScope value)
        {
            var result = new GeographicScope { Description = value.Description, Name = value.GeographicScopeName };
            result.Init(value);
            return result;
        }

        public void CopyFromModel(LIC_LicenseGeographicScope model)
        {
            base.CopyFromModel(model);
            Name = model.GeographicScopeName;
            Description = model.Description;
            DescriptionFrench = model.Description_French;
            DescriptionGerman = model.Description_German;
            DescriptionChinese = model.Description_SimplifiedChinese;
            DescriptionJapanese = model.Description_Japanese;
        }

        public void CopyToModel(LIC_LicenseGeographicScope model)
        {
            base.CopyToModel(model);
            model.GeographicScopeName = Name;
            model.Description = Description;
            model.Description_French = DescriptionFrench;
            model.Description_German = DescriptionGerman;
            model.Description_SimplifiedChinese = DescriptionChinese;
            model.Description_Japanese = DescriptionJapanese;
        }
    }

    public class IDSGroup : NamedEntity, IReadableEntity<IDS_Group>
    {
        public static implicit operator IDS_Group(IDSGroup group)
        {
            var result = new IDS_Group();
            group.CopyToModel(result);
            return result;
        }

        /// <summary>
        /// The direct assignments repeat what the base copy does for a PRT_DBObject. They still set
        /// Id and the audit fields when the record is not one.
        /// </summary>
        public void CopyFromModel(IDS_Group model)
        {
            base.CopyFromModel(model);
            Name = model.Name;
            Id = model.Id;
            LastModifiedAt = model.LastModifiedAt;
            LastModifiedBy = model.LastModifiedBy;
            CreatedAt = model.CreatedAt;
            CreatedBy = model.CreatedBy;
        }

        /// <summary>
        /// Same order in reverse: the base copy runs first, then Name, Id and the audit fields are
        /// assigned directly.
        /// </summary>
        public void CopyToModel(IDS_Group model)
        {
            base.CopyToModel(model);
            model.Name = Name;
            model.Id = Id;
            model.LastModifiedAt = LastModifiedAt;
            model.LastModifiedBy = LastModifiedBy;
            model.CreatedAt = CreatedAt;
            model.CreatedBy = CreatedBy;
        }
    }
}
