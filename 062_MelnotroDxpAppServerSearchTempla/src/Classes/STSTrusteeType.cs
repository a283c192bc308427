namespace Melnotro.DxpAppServer.SearchTemplatesService.Classes
{
    public enum STSTrusteeType
    {
        /// <summary>
        /// Still listed because stored TRUSTEETYPE values may hold 0.
        /// </summary>
        ttAll = 0,              //0 - All group (Deprecated)  
        ttUser = 1,             //1 - User  
        ttGroup = 2,            //2 - User group  
        ttOrganisation = 3,      //3 - Site / organisation  
    }
}
