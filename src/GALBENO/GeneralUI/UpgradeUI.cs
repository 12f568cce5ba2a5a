/*
 * Keeps one UI entry per upgrade type, creating it on the first update and refreshing its icon and
 * text after that. Upgrade types with no description are ignored.
 */
using GALBENO.Pickups;
using System.Collections.Generic;
using UnityEngine;

namespace GALBENO.GeneralUI
{
    public class UpgradeUI : MonoBehaviour
    {
        [SerializeField] private UpgradeIconData _upgradeIconData;
        [SerializeField] private UpgradeEntry _upgradeEntryPrefab;

        private Dictionary<UpgradeType, UpgradeEntry> upgradeEntries = new Dictionary<UpgradeType, UpgradeEntry>();

        public void UpdateUpgrade(UpgradeType upgradeType, int amount)
        {
            if (!_upgradeIconData.UpgradeDescriptions.ContainsKey(upgradeType)) return;

            var isNew = !upgradeEntries.TryGetValue(upgradeType, out var upgradeEntry);

            if (isNew)
            {
                upgradeEntry = Instantiate(_upgradeEntryPrefab, transform);
                upgradeEntries.Add(upgradeType, upgradeEntry);
            }

            var icon = _upgradeIconData.UpgradeIcons[upgradeType];
            // The description is a format string, so with amount 3 its {0} becomes 3.
            var description = string.Format(_upgradeIconData.UpgradeDescriptions[upgradeType], amount);

            // isNew tells the entry whether it was just created.
            upgradeEntry.SetUpgrade(icon, description, isNew);
        }
    }
}
