using System.Data.Entity;
using System.Linq.Expressions;
using System.Transactions;
using LicenseManager.Common;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService
{
    public abstract partial class DataServiceBase
    {
    }
} //namespace
