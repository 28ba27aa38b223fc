/*
 * Extension methods that pick models of a given type out of a Models array, either the first match
 * or all matches, optionally restricted to an exact type instead of any subtype.
 */
using System;
using System.Linq;

namespace Common.Model
{
    public static class ModelsArrayExtend
    {
        public static Boolean TryGetModel<T>(this Models[] models, out T model, Boolean isExact = false) where T:Models
        {

            model = default(T);

            if (models == null)
                return false;

            // Exact mode compares simple type names only, so namespaces are ignored.
            if (isExact)
                model = (T)models.FirstOrDefault((m) => m.GetType().Name == typeof(T).Name);
            else
                model = (T)models.FirstOrDefault((m) => m is T);

            return (model != null);

        }

        public static Boolean TryGetModels<T>(this Models[] models, out T[] model, Boolean isExact = false) where T: Models
        {

            model = null;

            if (models == null)
                return false;

            if (isExact)
                model = models.Where((m) => m.GetType() == typeof(T)).Cast<T>().ToArray();
            else
                model = models.Where((m) => m is T).Cast<T>().ToArray();

            // ToArray never yields null, so any non-null input returns true, even when nothing
            // matches and the array is empty.
            return (model != null);

        }

    }
}
