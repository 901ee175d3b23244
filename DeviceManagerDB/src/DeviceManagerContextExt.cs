/*
 * Inserts or updates an instance setting by key. It searches the supplied query for a key matching
 * case-insensitively and adds a new row if none is found. It then sets the value and leaves saving
 * to the caller.
 */
using System;
using System.Linq;

namespace DeviceManagerDB
{
    public static class DeviceManagerContextExt
    {
        public static InstanceSetting AddOrUpdateSetting(this DeviceManagerContext ctx, IQueryable<InstanceSetting> cachedQuery, string key, string value, long instanceId)
        {
            // An existing match keeps its own ID_INSTANCE, because instanceId fills only new rows.
            // For example, "mode" matches a stored "MODE".
            var stored = cachedQuery.FirstOrDefault(m => System.StringComparer.OrdinalIgnoreCase.Compare(m.KEY1, key) == 0);
            if (stored == null)
            {
                stored = new InstanceSetting() { ID_INSTANCE = instanceId, KEY1 = key };
                ctx.InstanceSettings.Add(stored);
            }
            else
            {
                ctx.InstanceSettings.Update(stored);
            }
            stored.VALUESTRING = value;
            return stored;
        }
    }

}
