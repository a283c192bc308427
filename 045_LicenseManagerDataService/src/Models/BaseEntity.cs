/*
 * Adds creation and modification audit fields on top of the inherited Id and moves them between
 * entities and contract records. The protected Init lets the base set Id, then copies the two
 * timestamps. The public Init stamps user identities. CopyToModel and CopyFromModel transfer Id
 * and all four audit fields.
 */
using System;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.Contracts.Data;

namespace LicenseManager.DataService.Models
{
    public abstract class BaseEntity : AluEntity
    {
        public DateTime CreatedAt { get; set; }

        public String CreatedBy { get; set; }

        public DateTime LastModifiedAt { get; set; }

        public String LastModifiedBy { get; set; }

        protected override void Init(LicenseManager.Contracts.CloudLicenseManagerAPI.PRT_DBObject value)
        {
            base.Init(value);
            CreatedAt = value.CreatedAt;
            LastModifiedAt = value.LastModifiedDate;
        }

        /// <summary>
        /// CreatedBy is set only while it is null or empty, so the first user is kept across later
        /// calls, while LastModifiedBy always takes the latest user.
        /// </summary>
        public virtual void Init(IDSUser user)
        {
            if (String.IsNullOrEmpty(this.CreatedBy))
                this.CreatedBy = user.UserId;

            this.LastModifiedBy = user.UserId;
        }

        protected void CopyToModel(PRT_Object model)
        {
            // If the object is not a PRT_DBObject, the copy does nothing and leaves Id and the
            // audit fields untouched.
            PRT_DBObject record = model as PRT_DBObject;
            if (record == null)
                return;

            record.Id = this.Id;
            record.CreatedBy = this.CreatedBy;
            record.CreatedAt = this.CreatedAt;
            record.LastModifiedAt = this.LastModifiedAt;
            record.LastModifiedBy = this.LastModifiedBy;
        }

        protected void CopyFromModel(PRT_Object model)
        {
            PRT_DBObject record = model as PRT_DBObject;
            if (record == null)
                return;

            this.Id = record.Id;
            this.CreatedAt = record.CreatedAt;
            this.CreatedBy = record.CreatedBy;
            this.LastModifiedAt = record.LastModifiedAt;
            this.LastModifiedBy = record.LastModifiedBy;
        }

    }
}
