/*
 * Defines base types for acquisition filters and a settings record built from them. A filter's
 * identity (Guid, Name, Description, IsSystem) lives in the abstract base. Data filters add a list
 * of supported content types, and the file-based variant walks a folder and hands each file to a
 * subclass hook. AcquisitionFilterSettings copies a filter's identity when it is constructed, adds
 * an enabled flag and a tree of named parameters, and can be cloned or take its enabled state from
 * another settings object.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
namespace Melnotro.Sdk.DxpAppServer {
    public abstract class AcquisitionFilterAbstract : IAcquisitionFilter 
    {
        public string Guid { get; protected set; }
        public string Name { get; protected set; }
        public string Description { get;  protected set; }
        public bool IsSystem { get; protected set; }

        public AcquisitionFilterAbstract() 
        {
            // New filters start as non-system; subclasses change IsSystem through the protected
            // setter.
            IsSystem = false;
        }
    }
    public abstract class AcquisitionDataFilterAbstract : AcquisitionFilterAbstract 
    {
        public List<string> SupportedContentTypes { get; private set; }

        public AcquisitionDataFilterAbstract() 
        {
            // The list starts empty, and the private setter means callers can only change its
            // contents.
            SupportedContentTypes = new List<string>();
        }
    }

    public abstract class AcquisitionDataFilterFilesAbstract : AcquisitionDataFilterAbstract 
    {
        protected abstract void DoProcessFile(IFilterExecutionParameters configuration, string extention, string filename);
        /// <summary>
        /// Lazily enumerates every file under dataFolder, subfolders included, and calls
        /// DoProcessFile once per file with its extension upper-cased: "logs/run1.csv" arrives as
        /// ".CSV", and a file without an extension arrives as an empty string. A missing dataFolder
        /// throws DirectoryNotFoundException from the enumeration.
        /// </summary>
        public void Process(IFilterExecutionParameters configuration, string dataFolder) 
        {
            var files = System.IO.Directory.EnumerateFiles(dataFolder, "*.*", SearchOption.AllDirectories);
            foreach (var file in files) {
                DoProcessFile(configuration, Path.GetExtension(file).ToUpper(), file);
            }
        }
    }
    public class AcquisitionFilterSettings {
        public AcquisitionFilterSettings(IAcquisitionFilter filter) {
            Params = new List<AcquisitionFilterParameter>();
            // Assign(null) leaves the identity fields unset, which the parameterless constructor
            // relies on. IsEnabled is set after Assign, so every new settings object starts
            // enabled.
            Assign(filter);
            IsEnabled = true;
        }
        public AcquisitionFilterSettings() : this(null) {
        }
        public string Guid { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsSystem { get; set; }

        public List<AcquisitionFilterParameter> Params { get; set; }

        public void Assign(IAcquisitionFilter filter) {
            if (filter != null) {
                Guid = filter.Guid;
                Name = filter.Name;
                Description = filter.Description;
                IsSystem = filter.IsSystem;
            }
        }
        /// <summary>
        /// Copies only IsEnabled; identity and Params keep their values, and a null argument
        /// changes nothing.
        /// </summary>
        public void Assign(AcquisitionFilterSettings filterSettings) {
            if (filterSettings != null) {
                IsEnabled = filterSettings.IsEnabled;
            }
        }
        public object Clone() {
            // The Params list is new, but its items are the same AcquisitionFilterParameter
            // instances as the source's, so editing a parameter in the clone also changes the
            // original.
            return new AcquisitionFilterSettings() {
                Guid = Guid,
                Name = Name,
                Description = Description,
                IsEnabled = IsEnabled,
                IsSystem = IsSystem,
                Params = Params == null ? null : new List<AcquisitionFilterParameter>(Params)
            };
        }
        public class AcquisitionFilterParameter {
            public enum FilterParameterType {
                Integer = 0,
                String = 1
            }
            
            public AcquisitionFilterParameter() {
                Items = new List<AcquisitionFilterParameter>();
            }
            public string Name { get; set; }
            public string Value { get; set; }
            public FilterParameterType Type { get; set; }
            
            /// <summary>
            /// Lets a parameter hold child parameters, forming a tree; it starts empty.
            /// </summary>
            public List<AcquisitionFilterParameter> Items { get; set; }
        }
    }
}
