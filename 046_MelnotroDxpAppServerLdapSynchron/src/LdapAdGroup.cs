/*
 * Gathers directory users for one named group from every LDAP URL configured for it, and merges
 * them into a user table shared with other groups. CollectAdUsers walks the URLs in order and
 * passes each to CollectAdUsersForUrl, which routes to the Novell-based search.
 * CollectAdUsersForUrlMicrosoft performs the same merge through System.DirectoryServices.Protocols
 * with paged searches. Each matching entry is keyed by its full-name attribute: an existing user
 * only gains the URL's membership, while a new user is created with auth type, domain, names and
 * email. In both cases the user is linked to this group. Errors are logged and rethrown, so one
 * failing URL stops the URLs after it.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.Protocols;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Melnotro.NetConfiguration.Classes;
using Novell.Directory.Ldap;
using Novell.Directory.Ldap.Controls;

namespace Melnotro.DxpAppServer.LdapSynchronization {
    public class LdapAdGroup : LdapGroup {
        /// <summary>
        /// URL settings for this group, each giving one search; their order decides which URL's
        /// Overwrite value a shared user keeps last.
        /// </summary>
        private IEnumerable<LdapUrlToGroup> ldapUrlsToGroups;

        public LdapAdGroup(string groupName, IEnumerable<LdapUrlToGroup> ldapUrlsToGroups, Dictionary<string, LdapUser> usersHashTable)
            : base( groupName, usersHashTable ) {
            this.ldapUrlsToGroups = ldapUrlsToGroups;
        }

        public void CollectAdUsers() {
            foreach ( var ldapUrlToGroup in this.ldapUrlsToGroups ) {
                this.CollectAdUsersForUrl( ldapUrlToGroup );
            }
        }

        /// <summary>
        /// Both implementations write into the same shared UsersHashTable, so routing here decides
        /// only which LDAP library performs the search.
        /// </summary>
        private void CollectAdUsersForUrl(LdapUrlToGroup ldapUrlsToGroup) {
			this.CollectAdUsersForUrlNovell(ldapUrlsToGroup);
		}

		private void CollectAdUsersForUrlMicrosoft(LdapUrlToGroup ldapUrlsToGroup)
		{
			try
			{
				var parsedUri = ldapUrlsToGroup.GetLdapUrlValue();
				using(var connection = new System.DirectoryServices.Protocols.LdapConnection( new LdapDirectoryIdentifier( parsedUri.Host ,
					parsedUri.Port )))
				{
					// Only the configured SSL port turns on SSL; the callback then accepts a
					// server certificate when X509Certificate2.Verify succeeds.
					if ( parsedUri.Port == (int)EDefaultPorts.SSL )
					{
						connection.SessionOptions.VerifyServerCertificate += (con, cert) => new X509Certificate2(cert).Verify();
						connection.SessionOptions.SecureSocketLayer = true;
					}
					connection.SessionOptions.ProtocolVersion = 3;
					connection.AuthType = AuthType.Ntlm;
					// Splits a down-level name, e.g. "CORP\jdoe" binds as user "jdoe" in domain
					// "CORP"; a plain "jdoe" binds as is, and three or more parts throw.
					var name = ldapUrlsToGroup.LdapUserName.Split(new char[]{'\\'}, StringSplitOptions.RemoveEmptyEntries);
					if (name.Length == 1)
						connection.Bind(new NetworkCredential(ldapUrlsToGroup.LdapUserName, ldapUrlsToGroup.LdapPassword));
					else if (name.Length == 2)
						connection.Bind(new NetworkCredential(name[1], ldapUrlsToGroup.LdapPassword, name[0]));
					else
						throw new Exception("Invalid User Name");

					// Only the four mapped attributes are requested, so returned entries carry
					// nothing else.
					var attributes = new List<string> { ldapUrlsToGroup.FullNameMap, ldapUrlsToGroup.FirstNameMap,
						ldapUrlsToGroup.LastNameMap, ldapUrlsToGroup.EmailMap
					};
		    
					var searchRequest = new SearchRequest( parsedUri.getDN(), parsedUri.Filter,
						(SearchScope)parsedUri.Scope, attributes.ToArray() );
					var pageRequestControl = new PageResultRequestControl(500);
		    
					// Reads the root DSE's supportedControl list; paging at 500 entries per page
					// is attached only when the identifier checked below is advertised, and as
					// non-critical so the server may ignore it.
					var rootDseRequest = new SearchRequest(null, "(objectClass=*)", SearchScope.Base, new string[] { "supportedControl" });
		    
					var rootDseResp = (SearchResponse)connection.SendRequest(rootDseRequest);
		    
					foreach (var attr in rootDseResp.Entries[0].Attributes["supportedControl"].GetValues(typeof(string)))
					{
						if ((string)attr == "1.2.840.113556.1.4.319")
						{
							LdapSynchronizerLogHelper.Debug("Control supported!");
							pageRequestControl.IsCritical = false;
							searchRequest.Controls.Add(pageRequestControl);
							break;
						}
					}
					
					// loop while the cookie in the response control is not empty
					int userCounter = 0;
					do
					{
						// Each response's page cookie is copied into the request control, so the
						// next SendRequest continues where this page ended; an empty cookie ends
						// the loop.
						var response = (SearchResponse)connection.SendRequest( searchRequest );
					    foreach (DirectoryControl control in response.Controls)
					    {
					        if (control is PageResultResponseControl)
					        {
					            pageRequestControl.Cookie = ((PageResultResponseControl)control).Cookie;
					            break;
					        }
					    }

						foreach ( SearchResultEntry item in response.Entries )
						{
							// Counted before the skips, so entries without attributes or without a
							// full name still suppress the "No user found" message.
							++userCounter;
							if (item.Attributes.Count == 0)
								continue;
							var attributeSet = item.Attributes;
							var fullName = GetAttributeValue(attributeSet, ldapUrlsToGroup.FullNameMap);
							if ( string.IsNullOrEmpty( fullName ) )
								continue;
							// Users are keyed by full name, so entries with the same name from
							// different URLs or groups merge into one LdapUser.
							var membership = new LdapMembership( ldapUrlsToGroup.TaskId, ldapUrlsToGroup.GroupName );
							LdapUser user;
							if ( UsersHashTable.ContainsKey( fullName ) )
							{
								user = UsersHashTable[ fullName ];
								if (user.ContainsMembership( membership ) == false )
								    user.Memberships.Add( membership );
							}
							else
							{
								user = new LdapUser( fullName );
								UsersHashTable.Add( fullName, user );
								user.AuthType = ldapUrlsToGroup.AuthType;
								if ( ldapUrlsToGroup.AuthType == (int)EAuthenticationType.KERBEROS )
								{
									user.Domain = String.Format( "Ldap://{0}:{1}/{2}", parsedUri.Host, 
										parsedUri.Port, item.DistinguishedName);
								}
								else
								{
									user.Domain = ldapUrlsToGroup.Domain;
								}
								user.FirstName = GetAttributeValue(attributeSet, ldapUrlsToGroup.FirstNameMap);
								user.LastName = GetAttributeValue(attributeSet, ldapUrlsToGroup.LastNameMap);
								user.Email = GetAttributeValue(attributeSet, ldapUrlsToGroup.EmailMap);
							}
							// Set again on every match, so the last URL that returns a user
							// decides its flag.
							user.Overwrite = ldapUrlsToGroup.Overwrite;

							if ( user.Groups.Contains( this ) == false )
								user.AddGroup( this );
						}
					} while (pageRequestControl.Cookie.Length != 0);

					if (userCounter == 0)
						LdapSynchronizerLogHelper.Debug("No user found for " + ldapUrlsToGroup.GetLdapUrlString());
				}
			}
			catch ( Exception ex )
			{
				LdapSynchronizerLogHelper.Error( NLogHelper.GetExceptionDetails( ex ) );
				throw;
			}
		}

		private void CollectAdUsersForUrlNovell(LdapUrlToGroup ldapUrlsToGroup)
		{
			var conn = new Novell.Directory.Ldap.LdapConnection();
			var parsedUri = ldapUrlsToGroup.GetLdapUrlValue();
			if (parsedUri.Port == (int)EDefaultPorts.SSL)
			{
				// Accepts the certificate only when no validation errors are reported (Mono's callback hands them as SslPolicyErrors).
				conn.UserDefinedServerCertValidationDelegate += (certificate, errors) => errors == System.Net.Security.SslPolicyErrors.None;
				conn.SecureSocketLayer = true;
			}
			// Connect sits outside the try, so a connection failure propagates without the Error
			// log or the Disconnect below.
			conn.Connect(parsedUri.Host, parsedUri.Port);
			try
			{
				conn.Bind(Novell.Directory.Ldap.LdapConnection.Ldap_V3, ldapUrlsToGroup.LdapUserName, ldapUrlsToGroup.LdapPassword);

				var attributes = new List<string>
				{
					ldapUrlsToGroup.FullNameMap,
					ldapUrlsToGroup.FirstNameMap,
					ldapUrlsToGroup.LastNameMap,
					ldapUrlsToGroup.EmailMap
				};
				var constraints = conn.SearchConstraints;
				// Referrals returned by the server are followed during the search.
				constraints.ReferralFollowing = true;
				var queryResults = conn.Search(parsedUri.getDN(), parsedUri.Scope, parsedUri.Filter,
					attributes.ToArray(), false, constraints);

				// Counts every entry, including those skipped for an empty full name; it stays
				// zero only when the search returned nothing.
				var dumber = 0;
				while ( queryResults.hasMore() )
				{
					dumber++;
					LdapEntry entry = queryResults.next();
					
					var attributeSet = entry.getAttributeSet();
					var fullName = attributeSet.getAttribute(ldapUrlsToGroup.FullNameMap) == null ? "" : attributeSet.getAttribute(ldapUrlsToGroup.FullNameMap).StringValue;
					if (string.IsNullOrEmpty(fullName))
						continue;
					var membership = new LdapMembership(ldapUrlsToGroup.TaskId, ldapUrlsToGroup.GroupName);
					LdapUser user;
					if (UsersHashTable.ContainsKey(fullName))
					{
						user = UsersHashTable[fullName];
						if (user.ContainsMembership(membership) == false)
							user.Memberships.Add(membership);
					}
					else
					{
						user = new LdapUser(fullName);
						UsersHashTable.Add(fullName, user);
						user.AuthType = ldapUrlsToGroup.AuthType;
						if (ldapUrlsToGroup.AuthType == (int) EAuthenticationType.KERBEROS)
						{
							user.Domain = String.Format("Ldap://{0}:{1}/{2}", parsedUri.Host,
								parsedUri.Port, entry.DN);
						}
						else
						{
							user.Domain = ldapUrlsToGroup.Domain;
						}
						user.FirstName = attributeSet.getAttribute(ldapUrlsToGroup.FirstNameMap) == null ? string.Empty : attributeSet.getAttribute(ldapUrlsToGroup.FirstNameMap).StringValue;
						// When the last-name attribute is missing, LastName copies FirstName
						// instead of being left empty.
						user.LastName = attributeSet.getAttribute(ldapUrlsToGroup.LastNameMap) == null ? user.FirstName : attributeSet.getAttribute(ldapUrlsToGroup.LastNameMap).StringValue;
						user.Email = attributeSet.getAttribute(ldapUrlsToGroup.EmailMap) == null ? string.Empty : attributeSet.getAttribute(ldapUrlsToGroup.EmailMap).StringValue;
						// A new user here also receives the URL's membership immediately, in
						// addition to the membership check for existing users.
						if (user.ContainsMembership(membership) == false)
							user.Memberships.Add(membership);
					}
					user.Overwrite = ldapUrlsToGroup.Overwrite;

					if (user.Groups.Contains(this) == false)
						user.AddGroup(this);
				}
				if (dumber == 0)
					LdapSynchronizerLogHelper.Debug("No user found for " + ldapUrlsToGroup.GetLdapUrlString());

			}
			catch (Exception ex)
			{
				LdapSynchronizerLogHelper.Error(NLogHelper.GetExceptionDetails(ex));
				throw;
			}
			finally
			{
				// Runs on both success and failure, closing the connection only while it is still
				// open.
				if (conn.Connected) conn.Disconnect();
			}
		}

		/// <summary>
		/// One URL string per configured entry, in configuration order.
		/// </summary>
		public List<string> LdapUrl {
            get {
                return (from x in this.ldapUrlsToGroups 
                        select x.GetLdapUrlString()).ToList();
            }
        }

		/// <summary>
		/// Matches the attribute name case-insensitively among the returned names and gives its
		/// first value as text; when the attribute is absent or no names are returned, the result
		/// is an empty string.
		/// </summary>
		private string GetAttributeValue(SearchResultAttributeCollection attributeSet, string attrName)
		{
			var attrNames = attributeSet.AttributeNames;
			if ( attrNames != null )
			{
				var name = attrNames.OfType<string>().FirstOrDefault(m => m.Equals(attrName, StringComparison.CurrentCultureIgnoreCase));
				if (name != null)
					return attributeSet[name][0].ToString();
			}
			return string.Empty;
		}
    }
}
