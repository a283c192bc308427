/*
 * A serializable exception for the license repository that carries only a message.
 */
using System;


namespace Melnotro.DxpAppServer.LicenseManagerUI.Classes
{
    [Serializable]
    public class TORBETORLicenseRepositoryException : Exception
    {

        public TORBETORLicenseRepositoryException(string message)
            : base(message)
        {
        }

    }
}
