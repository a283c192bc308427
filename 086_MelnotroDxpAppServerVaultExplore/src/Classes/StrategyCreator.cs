/*
 * Chooses a diagram strategy from the number of id levels in an item's first revision: one, two
 * and three levels map to the matching strategy, while any other count or a null item gives null.
 */
using System;
using System.Linq;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes.LifeCycleDiagramStrategies;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes
{
    public static class StrategyCreator
    {
        public static BaseStrategy Create(VaultItem item)
        {
            BaseStrategy strategy = null;
            if (item == null)
            {
                return null;
            }

            // Only the first entry of Revisions decides the level count; an empty list makes the
            // indexer throw.
            var lastRevision = item.Revisions[0];
            switch (lastRevision.RevisionIdLevels.Count)
            {
                case 1:
                    strategy = new OneLevelsStrategy();
                    break;
                case 2:
                    strategy = new TwoLevelsStrategy();
                    break;
                case 3:
                    strategy = new ThreeLevelsStrategy();
                    break;
            }
            return strategy;
        }
    }
}
