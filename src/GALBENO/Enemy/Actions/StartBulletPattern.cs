/*
 * Behaviour-tree action that fires a bullet pattern from one of the enemy's anchors. It checks the
 * anchor and pool indexes, then picks the shared enemy bullet pool or one of the enemy's special
 * pools. It can turn the anchor toward the player, then runs the pattern as a coroutine that ends
 * the action through a callback.
 */
using GALBENO.Managers;
using GALBENO.Projectile;
using GALBENO.Projectile.BulletPatterns;
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;

namespace GALBENO.Enemy.Actions
{
    [Category("Enemy Control")]
    public class StartBulletPattern : ActionTask<Transform>
    {
        [RequiredField] public BulletPatternDefinition bulletPattern;
        public BBParameter<EnemyController> controller;
        [Tooltip("The index of the anchor on the enemy to spawn bullets at.")] 
        public int anchorIndex;
        [Tooltip("The index of the special projectile to use. -1 to use default bullet.")]
        public int specialProjectileIndex = -1;
        [Tooltip("Whether each bullet will aim at the player.")]
        public bool aimPlayer;
        public bool lockAnchorToPlayer;
        public bool overrideProjectileAttribute;
        public ProjectileAttribute projectileAttribute;
        private Coroutine _bulletPatternCoroutine;

        protected override void OnExecute()
        {
            base.OnExecute();

            if (anchorIndex < 0 || anchorIndex >= controller.value.Anchors.Count)
            {
                Debug.LogError("Anchor index is out of range.");
                EndAction();
                return;
            }

            var anchor = controller.value.Anchors[anchorIndex];

            // Only the upper bound is checked here, because any negative index selects the default
            // pool below.
            if (specialProjectileIndex >= controller.value.Pools.Count)
            {
                Debug.LogError("Pool index is out of range.");
                EndAction();
                return;
            }

            var pool = specialProjectileIndex < 0 ? BattleManager.Instance.EnemyBulletPool : controller.value.Pools[specialProjectileIndex];

            if (lockAnchorToPlayer)
            {
                // Setting right points the anchor's local X axis at the player.
                anchor.right = BattleManager.Instance.Player.transform.position - anchor.position;
            }

            // EndAction is passed as the completion callback, so the action keeps running until
            // the pattern calls it. Null is passed when the attribute is not overridden.
            _bulletPatternCoroutine = StartCoroutine(
                    bulletPattern.StartPattern(
                            anchor,
                            EndAction,
                            aimPlayer,
                            overrideProjectileAttribute ? projectileAttribute : null,
                            pool,
                            controller.value
                        )
                );
            // Plays the enemy's attack feedback, but only when it is not already playing.
            controller.value.Attack();
        }

        protected override void OnStop()
        {
            base.OnStop();
            // Stopping the action also stops the pattern so no more bullets are fired. There is no
            // pattern yet when a bad index or an instant pattern ends the action inside OnExecute.
            if (_bulletPatternCoroutine != null) StopCoroutine(_bulletPatternCoroutine);
        }
    }
}
