/*
 * Carries one contact record as a data contract on top of PRT_Object. It links the contact to an
 * account, currency, language and user by their identifiers. It also holds name and salutation
 * fields, phones, a mailing address, and marketing and profile settings. Like the account
 * contract, it has no behaviour of its own.
 */
namespace LicenseManager.Contracts.Data
{
  using System.Runtime.Serialization;

  /// <summary>
  /// No member sets Order or Name, so these are written after base members in alphabetical order of
  /// property name. Renaming a property also renames its element.
  /// </summary>
  [DataContract]
  public sealed class PrtContact : PRT_Object
  {
    [DataMember]
    public string ContactName { get; set; }

    [DataMember]
    public string AccountGUID { get; set; }

    [DataMember]
    public string CurrencyGUID { get; set; }

    [DataMember]
    public string LanguageGUID { get; set; }

    [DataMember]
    public string UserGUID { get; set; }

    /// <summary>
    /// Active, HardwareTester, ShipInstallationDisks, EmailOptOut and ProfileEnabled are plain
    /// bools, so a sender that omits one yields false.
    /// </summary>
    [DataMember]
    public bool Active { get; set; }

    [DataMember]
    public string FirstName { get; set; }

    [DataMember]
    public string LastName { get; set; }

    [DataMember]
    public string Salutation { get; set; }

    [DataMember]
    public string Title { get; set; }

    [DataMember]
    public string Email { get; set; }

    /// <summary>
    /// Each language suffix has its own salutation string, alongside the unsuffixed
    /// EmailSalutation. The contract does not link them, so each must be set separately.
    /// </summary>
    [DataMember]
    public string EmailSalutationCH { get; set; }

    [DataMember]
    public string EmailSalutationEN { get; set; }

    [DataMember]
    public string EmailSalutationFR { get; set; }

    [DataMember]
    public string EmailSalutationGE { get; set; }

    [DataMember]
    public string EmailSalutationJP { get; set; }

    [DataMember]
    public string EmailSalutation { get; set; }

    [DataMember]
    public string Phone { get; set; }

    [DataMember]
    public string MobilePhone { get; set; }

    [DataMember]
    public string Fax { get; set; }

    [DataMember]
    public bool HardwareTester { get; set; }

    [DataMember]
    public string MailingStreet { get; set; }

    [DataMember]
    public string MailingCity { get; set; }

    [DataMember]
    public string MailingState { get; set; }

    [DataMember]
    public string MailingPostalCode { get; set; }

    [DataMember]
    public string MailingCounty { get; set; }

    [DataMember]
    public string MailingCountry { get; set; }

    [DataMember]
    public bool ShipInstallationDisks { get; set; }

    [DataMember]
    public string ProductInterests { get; set; }

    [DataMember]
    public bool EmailOptOut { get; set; }

    [DataMember]
    public string OptInMaterial { get; set; }

    [DataMember]
    public string OptInProducts { get; set; }

    [DataMember]
    public string LeadSource { get; set; }

    [DataMember]
    public bool ProfileEnabled { get; set; }

    [DataMember]
    public string EvaluationMode { get; set; }

    [DataMember]
    public string EncryptedId { get; set; }
  }
}
