/*
 * An organisation record built on IALUObject, holding contact details, separate billing and
 * shipping addresses, a picture, points, a primary administrator GUID and a currency code.
 */
namespace IDS.Interfaces
{
  public interface IIDSOrganisation : IALUObject
  {
    short Active { get; set; }
    string Name { get; set; }
    string Phone { get; set; }
    string Fax { get; set; }
    string WebSite { get; set; }
    string Description { get; set; }
    string BillingStreet { get; set; }
    string BillingCity { get; set; }
    string BillingState { get; set; }
    string BillingPostalCode { get; set; }
    string BillingCountry { get; set; }
    string ShippingStreet { get; set; }
    string ShippingCity { get; set; }
    string ShippingState { get; set; }
    string ShippingPostalCode { get; set; }
    string ShippingCountry { get; set; }
    string Picture { get; set; }
    /// <summary>
    /// IsPublic, AllowDisplayUsers and Active are shorts rather than bools. AccountType is a short
    /// that matches the int codes AccountTypeSalesForce (0) and AccountTypePersonal (1) in
    /// Constants.
    /// </summary>
    short IsPublic { get; set; }
    short AllowDisplayUsers { get; set; }
    int Points { get; set; }
    string PrimaryAdministratorGuid { get; set; }
    short AccountType { get; set; }
    string CurrencyISOCode { get; set; }
  }
}
