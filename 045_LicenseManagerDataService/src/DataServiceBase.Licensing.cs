/*
 * Implements the licensing lookups of the data service for lease certificates, products, license
 * usages and permission sets. Each method builds LINQ expression predicates and passes them to
 * GetItems together with an entity set selector and a factory for the contract object; some calls
 * also pass a text filter. Sequence results are returned as is or ordered by StartTime, and single
 * lookups use SingleOrDefault or FirstOrDefault, so a missing item yields null.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LicenseManager.Contracts.Data;
using LicenseManager.DataService.Models;

#endregion

namespace LicenseManager.DataService
{
	public abstract partial class DataServiceBase
	{
		#region IDataService Members

		public IEnumerable<LIC_LicenseLeaseCertificate> RetrieveLicenseLeaseCertificates(
			string licenseAssignmentId, string contactId, string macAddress )
		{
			// The database time is captured once, so every row is tested against the same instant.
			var currentTime = GetDatabaseTime();
			var predicates = new List<Expression<Func<LeaseCertificate, bool>>>();
			// The assignment filter is optional; a null or empty id drops it, so leases of any
			// assignment for the contact and MAC address match.
			if ( !string.IsNullOrEmpty( licenseAssignmentId ) )
			{
				predicates.Add( x => x.GroupLicenseAssignmentGUID == licenseAssignmentId );
			}
			// Keeps only open leases: not yet expired, with a null expiry treated as never
			// expiring, and not returned.
			predicates.Add(
				x => x.ContactGUID == contactId && x.MACAddress == macAddress && ( x.ExpiryTime > currentTime || x.ExpiryTime == null ) && x.ReturnedTime == null );

			return GetItems<LIC_LicenseLeaseCertificate, LeaseCertificate>( entities => entities.LeaseCertificates,
				() => new LIC_LicenseLeaseCertificate(), predicates.ToArray() );
		}

		public IEnumerable<LIC_LicenseLeaseCertificate> RetrieveLicenseLeaseCertificates( string contactId,
			IEnumerable<string> licenseIds, string macAddress, DateTime expiredTime )
		{
			// Returned leases are not excluded here, and a null ExpiryTime never satisfies the
			// lifted comparison, so leases without an expiry drop out.
			var items = GetItems<LIC_LicenseLeaseCertificate, LeaseCertificate>( entities => entities.LeaseCertificates,
				() => new LIC_LicenseLeaseCertificate(),
				x =>
				x.ContactGUID == contactId && licenseIds.Contains( x.LicenseGUID ) && x.MACAddress == macAddress &&
				x.ExpiryTime > expiredTime );
			// Earliest lease first.
			return items.OrderBy( x => x.StartTime );
		}

		public IEnumerable<LIC_LicenseLeaseCertificate> RetrieveLicenseLeaseCertificates( IEnumerable<string> licenseIds,
			DateTime expiredTime, DateTime? returnedTime )
		{
			// A null returnedTime selects leases not yet returned; a value matches only that exact
			// returned time.
			var items = GetItems<LIC_LicenseLeaseCertificate, LeaseCertificate>( entities => entities.LeaseCertificates,
				() => new LIC_LicenseLeaseCertificate(),
				x =>
				licenseIds.Contains( x.LicenseGUID ) && x.ExpiryTime > expiredTime && x.ReturnedTime == returnedTime );
			return items.OrderBy( x => x.StartTime );
		}

		public IEnumerable<LIC_Product> RetrieveProducts( string filter, string publisherId )
		{
			// With no publisher id the predicate array is null, leaving only the text filter.
			return GetItems<LIC_Product, Product>( entities => entities.Products, () => new LIC_Product(), filter,
				!string.IsNullOrEmpty( publisherId ) ? new Expression<Func<Product, bool>>[] {x => x.PublisherId == publisherId} : null );
		}

		public LIC_Product RetrieveProduct( string productId )
		{
			// SingleOrDefault throws if two products share the id, whereas lookup by code takes
			// the first of any duplicates.
			return GetItems<LIC_Product, Product>( entities => entities.Products, () => new LIC_Product(),
				x => x.Id == productId ).SingleOrDefault();
		}

		public LIC_Product RetrieveProductByCode( string productCode )
		{
			return GetItems<LIC_Product, Product>( entities => entities.Products, () => new LIC_Product(), x => x.ProductCode == productCode ).FirstOrDefault();
		}

		public IEnumerable<LIC_LicenseUsage> RetrieveLicenseUsages( string filter, bool isActive )
		{
			// IsActive is stored as an integer: true maps to 1, false to 0.
			return GetItems<LIC_LicenseUsage, LicenseUsage>( entities => entities.LicenseUsages,
				() => new LIC_LicenseUsage(), filter, x => x.IsActive == ( isActive ? 1 : 0 ) );
		}

		public LIC_LicenseUsage RetrieveLicenseUsage( string id )
		{
			return GetItems<LIC_LicenseUsage, LicenseUsage>( entities => entities.LicenseUsages, () => new LIC_LicenseUsage(),
				x => x.Id == id ).SingleOrDefault();
		}

		public IEnumerable<LIC_LicenseUsage> RetrieveLicenseUsages()
		{
			// No predicate, so every usage is returned.
			return GetItems<LIC_LicenseUsage, LicenseUsage>( entities => entities.LicenseUsages, () => new LIC_LicenseUsage() );
		}

		public LIC_PermissionSet RetrievePermissionSet( string id )
		{
			// The id filter is applied inside GetPermissionSetsById, which supplies the source
			// set.
			return
				GetItems<LIC_PermissionSet, PermissionSetView>( entities => GetPermissionSetsById( entities, id ),
					() => new LIC_PermissionSet() ).FirstOrDefault();
		}

		#endregion
	}
}
