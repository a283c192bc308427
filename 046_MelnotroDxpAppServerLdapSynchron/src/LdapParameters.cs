/*
 * Parses an LDAP path string into a domain plus dot-joined CN, OU and DC values, and reports which
 * of them are blank. Parse keeps the source text for ToString, splits off the domain with
 * CutDomain, then folds each NAME=value pair into its field.
 */
using System;
using System.Linq;

namespace Melnotro.DxpAppServer.LdapSynchronization
{
    /// <summary>
    /// This class represents string parameter for LDAP synchronizer service.
    /// String parameter format:
    /// LDAP://domain/CN=user,OU=user,DC=domain,DC=net
    /// </summary>
    public class LdapParameters
    {
        private String domain = "";
        private String cn = "";
        private String ou = "";
        private String dc = "";
        private String sourceString = "";

        public static LdapParameters Parse(String source)
        {
            var ldapParameters = new LdapParameters();
            
            ldapParameters.sourceString = source;

            var stringParts = source.Split(new String[] { "//" }, 
                StringSplitOptions.RemoveEmptyEntries);

            // Continuing the example, domain becomes "corp" and stringParts[1] becomes
            // "CN=a,OU=b,DC=corp,DC=net".
            ldapParameters.domain = CutDomain(ref stringParts[1]);

            var queryParameters = stringParts[1].Split(new Char[] { ',' } );

            // Each piece must contain '=', or p[1] throws IndexOutOfRangeException; anything after
            // a second '=' is dropped.
            var parameters = from e in queryParameters
                             let p = e.Split(new Char[] { '=' })
                             select new
                             {
                                 header = p[0],
                                 value = p[1]
                             };

            foreach (var parameter in parameters)
            {
                // Headers match case-sensitively, so unknown ones such as "O" or a lowercase "cn"
                // are ignored.
                switch (parameter.header)
                {
                    case "CN":
                        // Each value gets a leading dot, so repeated keys join together: DC=corp
                        // and DC=net build ".corp.net".
                        ldapParameters.cn += "." + parameter.value;
                        break;
                    case "OU":
                        ldapParameters.ou += "." + parameter.value;
                        break;
                    case "DC":
                        ldapParameters.dc += "." + parameter.value;
                        break;
                }
            }

            // Drops the leading dot, turning ".corp.net" into "corp.net"; empty fields stay empty.
            var length = ldapParameters.CN.Length;
            if (length > 0)
            {
                ldapParameters.cn = ldapParameters.CN.Substring(1, length-1);
            }

            length = ldapParameters.OU.Length;
            if (length > 0)
            {
                ldapParameters.ou = ldapParameters.OU.Substring(1, length - 1);
            }

            length = ldapParameters.DC.Length;
            if (length > 0)
            {
                ldapParameters.dc = ldapParameters.DC.Substring(1, length - 1);
            }

            return ldapParameters;
        }

        private static String CutDomain(ref String source)
        {
            var domain = "";
            // More than one '/' throws; with no '/' the domain stays empty and source is left
            // unchanged.
            var originalItems = source.Split(new Char[] { '/' });
            if (originalItems.Length > 2)
            {
                throw new Exception("Incorrect LDAP query format");
            }
            
            if (originalItems.Length > 1)
            {
                domain = originalItems[0];
                source = originalItems[1];
            }
            return domain;
        }
        
        public String CN
        {
            get { return this.cn; }
        }

        public String OU
        {
            get { return this.ou; }
        }

        public String DC
        {
            get { return this.dc; }
        }

        public String Domain
        {
            get { return this.domain; }
        }

        

        /// <summary>
        /// this property returns parameters which are not set 
        /// </summary>
        public ELdapParameterItems IncorrectData
        {
            get
            {
                // Each blank or whitespace-only field adds its flag, so a fully populated parse
                // returns None.
                var valueToReturn = ELdapParameterItems.None;

                if (String.IsNullOrWhiteSpace(this.domain))
                {
                    valueToReturn = valueToReturn | ELdapParameterItems.Domain;
                }

                if (String.IsNullOrWhiteSpace(this.cn))
                {
                    valueToReturn = valueToReturn | ELdapParameterItems.ContanerName;
                }

                if (String.IsNullOrWhiteSpace(this.ou))
                {
                    valueToReturn = valueToReturn | ELdapParameterItems.OrganizationUnit;
                }

                if (String.IsNullOrWhiteSpace(this.dc))
                {
                    valueToReturn = valueToReturn | ELdapParameterItems.DomainController;
                }

                return valueToReturn;
            }
        }
     
        public override string ToString()
        {
            return this.sourceString;
        }
    }
}
