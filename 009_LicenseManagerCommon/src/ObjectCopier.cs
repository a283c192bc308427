/*
 * Copies public property values from the source to the destination by matching property names
 * through reflection. Names the destination's runtime type lacks are skipped. Nothing happens if
 * either object is null.
 */
using System;
using System.Reflection;

namespace LicenseManager.Common
{
    public static class ObjectCopier
    {
        public static void CopyObject<T>(object sourceObject, ref T destObject)
        {
            if (sourceObject == null || destObject == null)
                return;

            Type sourceType = sourceObject.GetType();
            Type destType = destObject.GetType();

            foreach (PropertyInfo sourceProp in sourceType.GetProperties())
            {
                PropertyInfo destProp = destType.GetProperty(sourceProp.Name);
                if (destProp == null)
                    continue;

                destProp.SetValue(destObject, sourceProp.GetValue(sourceObject, null), null);
            }
        }
    }
}
