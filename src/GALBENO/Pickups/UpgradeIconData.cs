/*
 * An asset created from the inspector that maps each upgrade type to its icon sprite and its
 * description text. Odin's SerializedScriptableObject base lets both dictionaries be serialized
 * and edited.
 */
using System.Collections.Generic;
using GALBENO.Player;
using Sirenix.OdinInspector;
using UnityEngine;
using UnityEngine.Events;

namespace GALBENO.Pickups
{
    [CreateAssetMenu]
    public class UpgradeIconData : SerializedScriptableObject
    {
        [SerializeField] private Dictionary<UpgradeType, Sprite> _upgradeIcons = new Dictionary<UpgradeType, Sprite>();
        [SerializeField] private Dictionary<UpgradeType, string> _upgradeDescriptions = new Dictionary<UpgradeType, string>();

        public Dictionary<UpgradeType, Sprite> UpgradeIcons => _upgradeIcons;
        public Dictionary<UpgradeType, string> UpgradeDescriptions => _upgradeDescriptions;
    }
}
