/*
 * Turns projects into the home page's list rows in input order. Each row copies GUID, Description
 * and CreatedAt, and takes HRID as its Name. ToList builds the rows at once, so later changes to
 * the source sequence don't show, and a null sequence makes Select throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.Sdk.DxpAppServer.Projects;

namespace Melnotro.DxpAppServer.Shell.ViewModels.Home
{
    /// <summary>The home page's list of the user's latest projects.</summary>
    public class MyProjectsViewModel
    {
        public List<MyProject> Projects { get; set; }

        public static MyProjectsViewModel Create(IEnumerable<Project> projects)
        {
            return new MyProjectsViewModel
            {
                Projects = projects.Select(p => new MyProject
                {
                    Guid = p.GUID,
                    Name = p.HRID,
                    Description = p.Description,
                    CreatedAt = p.CreatedAt
                }).ToList()
            };
        }

        public class MyProject
        {
            public string Guid { get; set; }

            public string Name { get; set; }

            public string Description { get; set; }

            public DateTime CreatedAt { get; set; }
        }
    }
}
