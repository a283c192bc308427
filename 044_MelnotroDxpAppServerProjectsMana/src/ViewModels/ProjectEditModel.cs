/*
 * Form model for creating or editing a project. Data annotations validate the posted name,
 * description, repository, directory and project type. The lists, URL details and permission flags
 * carry display data, such as the values ProjectViewModel.Create fills in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Melnotro.DxpAppServer.ProjectsManagement.Models;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.Sdk.DxpAppServer.Projects;
using Melnotro.VaultCommon;

namespace Melnotro.DxpAppServer.ProjectsManagement.ViewModels
{
    public class ProjectEditModel
    {
        public string Guid { set; get; }

        [Required(ErrorMessage = "Name field is required")]
        [StringLength(160)]
        public string Name { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        [Required(ErrorMessage = "Repository field is required")]
        [Display(Name = "Repository")]
        public string RepositoryGuid { get; set; }

        /// <summary>
        /// The whole value must match. Lookaheads reject the reserved device names CON, AUX, NUL,
        /// PRN, COM1-9 and LPT1-9 in any letter case, even with surrounding whitespace. After that
        /// the name must start with a letter or digit, and each later run of letters, digits,
        /// underscores or hyphens may be preceded by at most one whitespace character. For example
        /// "con " fails, "console" and "my dir" pass, and "my  dir" fails.
        /// </summary>
        [Required(ErrorMessage = "Directory field is required")]
        [RegularExpression(@"(?![\s]*[C|c][O|o][N|n][\s]*$)(?![\s]*[A|a][U|u][X|x][\s]*$)(?![\s]*[N|n][U|u][L|l][\s]*$)(?![\s]*[P|p][R|r][N|n][\s]*$)(?![\s]*[C|c][O|o][M|m][1-9][\s]*$)(?![\s]*[L|l][P|p][T|t][1-9][\s]*$)[\s]*[a-zA-Z0-9]([\s]?[a-zA-Z0-9_-]+)*[\s]*",ErrorMessage = "This field is invalid")]
        [StringLength(255)]
        [Display(Name = "Directory Name")]
        [UIHint("LabelImageTooltip")]
        public string DirectoryName { get; set; }

        [Required(ErrorMessage = "Project Type field is required")]
        [Display(Name = "Project Type")]
        public string ProjectType { get; set; }

        public IEnumerable<VcsRepositoryInfo> Repositories { get; set; }

        public IEnumerable<string> ProjectTypes { get; set; }

        public string UrlScheme { get; set; }
        public bool IsRepositoryAvailable { get; set; }
        public string RepositoryName { get; set; }
        public string RepositoryPath { get; set; }
        public bool CanEdit { get; set; }
        public bool CanDelete { get; set; }
        public bool CanShare { get; set; }
    }
}
