/*
 * Holds the process-wide plugin loader and drives its lifecycle. LoadPlugins creates a fresh
 * loader and loads plugins with the given parameters, InitPlugins initializes them, and
 * UnloadPlugins tears them down and drops the loader. All state is static, so every caller shares
 * one loader. Each step logs exceptions and returns instead of throwing.
 */
using System;
using System.Collections.Generic;
using Melnotro.DxpAppServer.NotificationPlugins;
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.NotificationsService.Classes
{
    public class PluginManager
    {
        private static NotificationPluginsLoader loader = new NotificationPluginsLoader();
        /// <summary>
        /// Remembered by LoadPlugins so that ResetPlugins can reload with the same parameters.
        /// </summary>
        private static IPluginParameters pluginParameters = null;
        public static List<PluginStatus> PluginStatuses
        {
            get
            {
                // Null after UnloadPlugins, until the next LoadPlugins.
                if (loader == null)
                    return null;
                return loader.PluginStatuses;
            }
        }

        /// <summary>
        /// Set only after InitPlugins succeeds, so a reset skips unloading when initialization
        /// never completed.
        /// </summary>
        private static bool isPluginLoaded = false;

        public static void LoadPlugins(IPluginParameters pluginParams)
        {
            try
            {
                pluginParameters = pluginParams;
                loader = new NotificationPluginsLoader();
                loader.LoadAllPlugIns(pluginParameters);
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
            }
        }
        public static void InitPlugins()
        {
            try
            {
                loader.InitAllPlugins();
                isPluginLoaded = true;
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
            }
        }

        public static void UnloadPlugins()
        {
            try
            {
                loader.UnloadAllPlugins();
                loader = null;
                isPluginLoaded = false;
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
            }
        }

        public static void ResetPlugins()
        {
            try
            {
                // Loading still runs if the unload fails, because UnloadPlugins catches its own
                // errors.
                if (isPluginLoaded)
                   UnloadPlugins();

                LoadPlugins(pluginParameters);
                InitPlugins();
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
            }
        }
    }
}
