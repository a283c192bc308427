/*
 * Turns vault item revisions into a LifeCycleDiagram, one revision per call. Init must run first:
 * it stores the repository and naming scheme, creates an empty diagram and loads the revision-name
 * levels and lifecycle states once. Each ParseItemRevision call asks the subclass to find or
 * create the header and subheader, then adds a LifeCycleRevision with its states. The current
 * revision is held in ItemRevision between these steps, so one instance should handle one revision
 * at a time.
 */
using System.Linq;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes.LifeCycleDiagramParts;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Models;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.DxpAppServer.Shell.Classes;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes.LifeCycleDiagramStrategies
{
    public abstract class BaseStrategy
    {
        public LifeCycleDiagram Diagram { get; set; }

        protected IVaultRepository Repository { get; set; }
        protected string RevisionNamingSchemeGuid { get; set; }
        protected VaultRevisionNameLevelList VaultRevisionNameLevelList { get; set; }
        protected VaultLifeCycleStateList VaultLifeCycleStateList { get; set; }
        protected VaultItemRevision ItemRevision { get; set; }

        /// <summary>
        /// Calling Init again discards the diagram built so far and reloads both lists from the
        /// repository.
        /// </summary>
        public void Init(IVaultRepository repository, string revisionNamingSchemeGuid)
        {
            Repository = repository;
            RevisionNamingSchemeGuid = revisionNamingSchemeGuid;

            Diagram = new LifeCycleDiagram();

            VaultRevisionNameLevelList = repository.GetRevisionNameLevels();
            VaultLifeCycleStateList = repository.GetLifeCycleStates();
        }



        /// <summary>
        /// A null header or subheader from the subclass stops the revision from being added; the
        /// one-, two- and three-level strategies never return null.
        /// </summary>
        public void ParseItemRevision(VaultItemRevision itemRevision)
        {
            ItemRevision = itemRevision;

            var header = GetOrCreatetHeader();
            if (header != null)
            {
                var subHeader = GetOrCreateSubHeader(header);                
                if (subHeader != null)
                {                    
                    AddRevision(subHeader);
                }
            }
        }

        protected abstract LifeCycleHeader GetOrCreatetHeader();

        protected abstract LifeCycleSubHeader GetOrCreateSubHeader(LifeCycleHeader header);

        protected void AddRevision(LifeCycleSubHeader subHeader)
        {
            // Headers and subheaders take the last and middle entries of RevisionIdLevels, so the
            // revision keeps entry 0, e.g. levels ["a","b","c"] under the three-level strategy go
            // to header "c", subheader "b", revision level "a"; the list must not be empty.
            var level = ItemRevision.RevisionIdLevels[0];

            var revision = new LifeCycleRevision();
            revision.Level = level;
            revision.Id = ItemRevision.RevisionId;
            revision.Title = "Rev. " + revision.Id;
            subHeader.Revisions.Add(revision);

            AddRevisionStates(revision);            
        }

        protected void AddRevisionStates(LifeCycleRevision revision)
        {
            if (ItemRevision.StateChanges.Count == 0) // Если пусто, значит добавляем первое состояние LifeCycleDefinition
            {
                var state = new LifeCycleRevisionState();
                // With no recorded changes, the revision's current state supplies the single
                // entry, timed by the revision's own modification time.
                var lifeCycleState = GetVaultLifeCycleState(ItemRevision.LifeCycleStateGUID);
                if (lifeCycleState != null)
                {
                    state.Row1 = lifeCycleState.HRID;
                    // hh gives the hour on a 12-hour clock, and MMM uses the current culture's
                    // month abbreviations.
                    state.Row2 = ItemRevision.LastModifiedAt.ToString("dd-MMM-yyyy hh:mm");
                    state.Color = ShellUtils.GetRevisionStateTrueColor(lifeCycleState.Color);
                    state.TextColor = ShellUtils.GetRevisionStateTrueColor(lifeCycleState.TextColor);
                }                
                // The state is added even when its GUID matches no known state, leaving all its
                // fields null, so every revision gets at least one entry.
                revision.States.Add(state);
            }

            // Adds one state per change, in the order StateChanges holds them, each labelled with
            // the state entered after that change.
            foreach (var stateChange in ItemRevision.StateChanges)
            {
                var state = new LifeCycleRevisionState();
                // An after-state GUID with no match still yields an entry, with null fields.
                var lifeCycleState = GetVaultLifeCycleState(stateChange.LifeCycleStateAfterGUID);
                if (lifeCycleState != null)
                {
                    state.Row1 = lifeCycleState.HRID;
                    state.Row2 = stateChange.LastModifiedAt.ToString("dd-MMM-yyyy hh:mm");
                    state.Color = ShellUtils.GetRevisionStateTrueColor(lifeCycleState.Color);
                    state.TextColor = ShellUtils.GetRevisionStateTrueColor(lifeCycleState.TextColor);
                }                
                revision.States.Add(state);
            }
        }

        protected VaultRevisionNameLevel GetVaultRevisionNameLevel(int levelIndex)
        {
            // Matches both the naming scheme given to Init and the level index; returns null when
            // none matches, which callers check before building labels.
            var vaultRevisionNameLevel = VaultRevisionNameLevelList.ToList().FirstOrDefault(n => n.RevisionNamingSchemeGUID == RevisionNamingSchemeGuid && n.LevelIndex == levelIndex);
            return vaultRevisionNameLevel;
        }        

        protected VaultLifeCycleState GetVaultLifeCycleState(string lifeCycleStateAfterGuid)
        {            
            // Linear search by GUID; the first match wins and null is returned when absent.
            var vaultLifeCycleState = VaultLifeCycleStateList.ToList().FirstOrDefault(n => n.GUID == lifeCycleStateAfterGuid);
            return vaultLifeCycleState;            
        }
    }
}
