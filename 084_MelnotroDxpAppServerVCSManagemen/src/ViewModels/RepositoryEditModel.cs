/*
 * Holds the repository edit form, whose rules are set by validation attributes. Create fills the
 * form from a stored record, and for internal repositories it builds the URL from the current
 * request host.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Melnotro.DxpAppServer.Shell.Classes.Validators;
using Melnotro.DxpAppServer.VCSManagement.Classes;
using Melnotro.DxpAppServer.VCSManagement.Data;

namespace Melnotro.DxpAppServer.VCSManagement.ViewModels
{
  public class RepositoryEditModel
  {
    public string GUID { get; set; }

    /// <summary>
    /// The lookaheads reject names that, ignoring surrounding whitespace and letter case, are CON,
    /// AUX, NUL, PRN, COM1-9 or LPT1-9. Otherwise a name starts with a letter or digit and
    /// continues with runs of letters, digits, underscores or hyphens, with at most one space
    /// between runs. The attribute requires the whole value to match.
    /// </summary>
    [UIHint("LabelImageTooltip")]
    [Required(AllowEmptyStrings = false, ErrorMessage = "This field is required")]
    [StringLength(160)]
    [Display(Name = "Repository Name", Description = "Repository Name")]
    [RegularExpression(@"(?![\s]*[C|c][O|o][N|n][\s]*$)(?![\s]*[A|a][U|u][X|x][\s]*$)(?![\s]*[N|n][U|u][L|l][\s]*$)(?![\s]*[P|p][R|r][N|n][\s]*$)(?![\s]*[C|c][O|o][M|m][1-9][\s]*$)(?![\s]*[L|l][P|p][T|t][1-9][\s]*$)[\s]*[a-zA-Z0-9]([\s]?[a-zA-Z0-9_-]+)*[\s]*", ErrorMessage = "This field is invalid")]
    public string HRID { get; set; }

    public string Description { get; set; }

    public int IsExternal { get; set; }

    /// <summary>
    /// URL is required only when the repoType value equals "1", the rtExternal value.
    /// </summary>
    [RequiredIf("repoType", Foolproof.Operator.EqualTo, "1", ErrorMessage = "The field is required")]
    public string URL { get; set; }

    [Display(Name = "User Name")]
    public string RepositoryUserName { get; set; }

    [Display(Name = "Password")]
    public string RepositoryPassword { get; set; }

    public static RepositoryEditModel Create(TblVcsRepository item)
    {
      var result = new RepositoryEditModel
      {
        GUID = item.Guid,
        HRID = item.Hrid,
        IsExternal = item.IsExternal,
        Description = item.Description,
        RepositoryPassword = item.Password,
        RepositoryUserName = item.Username,
      	URL = item.IsExternal == (int)RepositoryType.rtExternal ? item.Url : String.Format("svn://{0}/{1}", System.Web.HttpContext.Current.Request.Url.Host, item.Hrid)

      };
      return result;
    }
  }
}
