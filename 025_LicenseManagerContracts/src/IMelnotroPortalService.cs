using System.ServiceModel;

namespace LicenseManager.Contracts
{
    /// <summary>
    /// The maker's cloud portal API as 058's MelnotroPortalServiceProxy calls it.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IMelnotroPortalService
    {
        [OperationContract(Action = "GetEPM_OwnershipCertificates")]
        GetEPM_OwnershipCertificatesResponse GetEPM_OwnershipCertificates(GetEPM_OwnershipCertificatesRequest input);

        [OperationContract(Action = "GetEPM_Boards")]
        GetEPM_BoardsResponse GetEPM_Boards(GetEPM_BoardsRequest input);
    }

    /// <summary>
    /// The maker's cloud licence sync API (the "licsync." host) as 058's MelnotroSyncService calls it.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IMelnotroSyncService
    {
        [OperationContract(Action = "ExtraSyncForObject")]
        ExtraSyncForObjectResponse ExtraSyncForObject(ExtraSyncForObjectRequest input);
    }
}
