/*
 * Plain carrier for a task id, a group name and an LDAP URL string, with no behaviour.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;

namespace UserManagement.ViewModels
{
    public class LdapTaskViewModel
    {
        public String TaskId { get; set; }
        public String GroupName { get; set; }        
        public String LdapUrlValue { get; set; }
    }
}
