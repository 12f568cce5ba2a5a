/*
 * Builds the battle's prefabs and assets in code. Each builder makes a GameObject with the listed
 * component types and fills the component's fields by name through chained Set calls, each of
 * which returns the component. The constructor's order is a dependency chain: the bullet ring
 * takes EnemyBullet as its child prefab, and enemies reference BulletRing and IconData. Each level
 * is a root holding waves, and each wave holds enemies. Every enemy gets a behaviour tree built
 * from small node helpers and shared bullet-pattern assets.
 */
using System.Collections.Generic;
using DG.Tweening;
using GALBENO.BattleUI;
using GALBENO.Enemy;
using GALBENO.Enemy.Actions;
using GALBENO.GeneralUI;
using GALBENO.Level;
using GALBENO.Pickups;
using GALBENO.Projectile;
using GALBENO.Projectile.BulletPatterns;
using GALBENO.Projectile.Group;
using GALBENO.Utils.PooledObject;
using NodeCanvas.BehaviourTrees;
using NodeCanvas.Framework;
using NodeCanvas.Tasks.Actions;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using static GALBENO.Start.GameScenes;
using static GALBENO.Start.Inspector;

namespace GALBENO.Start
{
    /// <summary>
    /// The project's prefabs and assets, made outside any scene: projectiles, effects, pop-ups, upgrade data, bullet
    /// patterns, behaviour trees and the two levels of waves of enemies.
    /// </summary>
    public sealed class Assets
    {
        public readonly Bullet PlayerBullet, EnemyBullet;
        public readonly Bubble Bubble;
        public readonly TinyBubble TinyBubble;
        public readonly BulletGroup BulletRing;
        public readonly PooledParticleSystem DamageEffect, ExplosionEffect;
        public readonly PopUpText PopUp;
        public readonly UpgradeIconData IconData;
        public readonly UpgradeEntry UpgradeEntry;
        /// <summary>
        /// Each level is a root object with its waves as children; BuildBattle hands both to the
        /// battle manager in this order.
        /// </summary>
        public readonly LevelController Level1, Level2;

        /// <summary>
        /// Readonly fields start as null, so a builder that reads one must run after it is
        /// assigned. MakeBulletRing reads EnemyBullet. Every Enemy call reads BulletRing, and each
        /// reward upgrade reads IconData. Moving Level1 or Level2 above those lines would store
        /// null references in the enemies.
        /// </summary>
        public Assets()
        {
            PlayerBullet = MakeBullet("PlayerBullet", "PlayerBullet", PlayerBulletLayer, 10, new Color(1, 1, 0.5f));
            EnemyBullet = MakeBullet("EnemyBullet", "EnemyBullet", EnemyBulletLayer, 3, new Color(1, 0.4f, 0.4f));
            Bubble = MakeBubble();
            TinyBubble = MakeTinyBubble();
            BulletRing = MakeBulletRing();
            DamageEffect = MakeEffect("HitEffect", 0.3f);
            ExplosionEffect = MakeEffect("ExplosionEffect", 0.5f);
            PopUp = MakePopUp();
            IconData = MakeIconData();
            UpgradeEntry = MakeUpgradeEntry();
            Level1 = MakeLevel1();
            Level2 = MakeLevel2();
        }

        /// <summary>
        /// Reuses a renderer the object already has and adds one only when it has none. The sprite
        /// comes from the name-keyed cache in GameScenes.SpriteNamed, so only the first request for
        /// a name sets its size. Later calls with another size get the cached sprite unchanged.
        /// </summary>
        private static SpriteRenderer AddSprite(GameObject go, string sprite, float size)
        {
            var renderer = go.GetComponent<SpriteRenderer>() ?? go.AddComponent<SpriteRenderer>();
            renderer.sprite = SpriteNamed(sprite, size);
            return renderer;
        }

        /// <summary>
        /// Sets the radius in the object's local units and makes the collider a trigger, so
        /// overlaps raise trigger events instead of a physical push.
        /// </summary>
        private static CircleCollider2D AddTrigger(GameObject go, float radius)
        {
            var collider = go.GetComponent<CircleCollider2D>() ?? go.AddComponent<CircleCollider2D>();
            collider.radius = radius;
            collider.isTrigger = true;
            return collider;
        }

        /// <summary>
        /// The name serves as both object name and sprite name, while tag and layer are passed
        /// separately. The 0.1 trigger radius is half the 0.2 sprite size, so the hit area matches
        /// the drawn bullet. Both bullets share damage 1 and differ in speed (player 10, enemy 3)
        /// and in the colour used for _caughtColor.
        /// </summary>
        private static Bullet MakeBullet(string name, string tag, int layer, float speed, Color caughtColor)
        {
            var go = Make(name, null, typeof(SpriteRenderer), typeof(CircleCollider2D), typeof(Bullet));
            go.tag = tag;
            go.layer = layer;
            AddTrigger(go, 0.1f);
            return go.GetComponent<Bullet>()
                .Set("_sprite", AddSprite(go, name, 0.2f))
                .Set("_caughtColor", caughtColor)
                .Set("_damage", 1f)
                .Set("_projectileAttributes", new ProjectileAttribute
                {
                    Speed = speed, DestroyTime = 2, Trajectory = TrajectoryType.Straight, HomingRotateSpeed = 240
                });
        }

        /// <summary>
        /// The collider sits on the root and the sprite on a child, with the 0.4 radius half the
        /// 0.8 sprite. Bounds take a centre and a full size, so _teleportBound spans x from -2.9 to
        /// 2.9 and y from -5.2 to 5.2. _tinyBubbleBound spans x from -2.5 to 2.5 and y from -5 to
        /// 5. LayerMask.GetMask resolves layers by name, so the names must match those
        /// GameScenes.Register writes before it creates Assets.
        /// </summary>
        private static Bubble MakeBubble()
        {
            var go = Make("Bubble", null, typeof(CircleCollider2D), typeof(Bubble));
            go.tag = "Bubble";
            go.layer = BubbleLayer;
            AddTrigger(go, 0.4f);
            AddSprite(Make("BubbleSprite", go.transform, typeof(SpriteRenderer)), "Bubble", 0.8f);
            return go.GetComponent<Bubble>()
                .Set("_attributes", new BubbleAttribute
                {
                    AttractionRadius = 1.5f, BulletCapacity = 3, SpeedMultiplier = 0, UnCollectableTime = 1,
                    ShootSpeedCurve = AnimationCurve.Linear(0, 0, 1, 1), ShootSpeed = 8, BaseExplodeRadius = 1,
                    ExplodeRadiusIncrease = 0.25f, BaseExplodeDamage = 2, ExplodeDamageIncrease = 1, ExtraTinyBubbleAmount = 0,
                    DamageMultiplier = 0
                })
                .Set("_projectileAttributes", new ProjectileAttribute
                {
                    Speed = 1.5f, Trajectory = TrajectoryType.Straight, HomingRotateSpeed = 180, UseMaxSpeed = true, MaxSpeed = 10
                })
                .Set("_enemyBulletLayer", (LayerMask)LayerMask.GetMask("EnemyBullet"))
                .Set("_enemyLayer", (LayerMask)LayerMask.GetMask("Enemy"))
                .Set("_teleportBound", new Bounds(Vector3.zero, new Vector3(5.8f, 10.4f, 0)))
                .Set("_tinyBubbleBound", new Bounds(Vector3.zero, new Vector3(5, 10, 0)))
                .Set("_mergeVFX", Feedback(go.transform, "MergeFeedback", 0.2f));
        }

        /// <summary>
        /// Tiny bubbles use the pickup layer, not the bubble layer, with a 0.15 trigger radius that
        /// is half their 0.3 sprite.
        /// </summary>
        private static TinyBubble MakeTinyBubble()
        {
            var go = Make("TinyBubble", null, typeof(SpriteRenderer), typeof(CircleCollider2D), typeof(TinyBubble));
            go.tag = "TinyBubble";
            go.layer = PickupLayer;
            AddTrigger(go, 0.15f);
            AddSprite(go, "TinyBubble", 0.3f);
            return go.GetComponent<TinyBubble>()
                .Set("_recoverAmount", 0.5f)
                .Set("_projectileAttributes", new ProjectileAttribute { Speed = 0.5f, DestroyTime = 10, Trajectory = TrajectoryType.Straight });
        }

        /// <summary>
        /// An instance method because it reads the EnemyBullet field. Six slots sit on a 0.8 radius
        /// at 60 degree steps. Slot 0 is at (0.8, 0), slot 1 at (0.4, 0.69) and slot 3 at (-0.8,
        /// 0).
        /// </summary>
        private BulletGroup MakeBulletRing()
        {
            var go = Make("BulletRing", null, typeof(SpriteRenderer), typeof(BulletGroup));
            go.layer = EnemyBulletLayer;
            AddSprite(go, "BulletRing", 0.3f);
            // The slots hang under this separate Ring child, and that child is what the group
            // receives as _groupTransform.
            var ring = Make("Ring", go.transform).transform;
            for (var i = 0; i < 6; i++)
            {
                // i * 60 is an integer product of degrees that becomes radians when multiplied by
                // the float Deg2Rad.
                var angle = i * 60 * Mathf.Deg2Rad;
                Make($"Slot{i}", ring, typeof(ProjectileBase)).At(0.8f * Mathf.Cos(angle), 0.8f * Mathf.Sin(angle));
            }
            return go.GetComponent<BulletGroup>()
                .Set("_groupTransform", ring)
                .Set("_childProjectilePrefab", EnemyBullet)
                .Set("_groupAttributes", new GroupAttribute { RotationSpeed = 90, RadiusWaveMagnitude = 0.3f, RadiusWaveFrequency = 3 })
                .Set("_projectileAttributes", new ProjectileAttribute { Speed = 1.5f, DestroyTime = 6, Trajectory = TrajectoryType.Straight });
        }

        /// <summary>
        /// ParticleSystem.main returns a module struct whose setters write through to the particle
        /// system, so assigning duration on the local copy changes the effect.
        /// </summary>
        private static PooledParticleSystem MakeEffect(string name, float duration)
        {
            var go = Make(name, null, typeof(ParticleSystem), typeof(PooledParticleSystem));
            var main = go.GetComponent<ParticleSystem>().main;
            main.duration = duration;
            return go.GetComponent<PooledParticleSystem>();
        }

        /// <summary>
        /// The fade curve starts at 0, reaches 1 at a fifth of its length and falls back to 0 at 1.
        /// </summary>
        private static PopUpText MakePopUp()
        {
            var go = Make("PopUpText", null, typeof(TextMeshPro), typeof(PopUpText));
            return go.GetComponent<PopUpText>()
                .Set("_animDuration", 1f)
                .Set("_floatDistance", 1f)
                .Set("_fadeCurve", new AnimationCurve(new Keyframe(0, 0), new Keyframe(0.2f, 1), new Keyframe(1, 0)));
        }

        /// <summary>
        /// The ScriptableObject exists only in memory. Each of the eight listed upgrade types gets
        /// a sprite named after the type plus "Icon", such as "BubbleSpeedUpIcon", and a format
        /// string whose {0} is filled elsewhere. Types not in the dictionary get no icon or
        /// description here.
        /// </summary>
        private static UpgradeIconData MakeIconData()
        {
            var data = ScriptableObject.CreateInstance<UpgradeIconData>();
            data.name = "UpgradeIconData";
            var descriptions = new Dictionary<UpgradeType, string>
            {
                [UpgradeType.BubbleSpeedDown] = "Bubble speed -{0}%",
                [UpgradeType.BubbleSpeedUp] = "Bubble speed +{0}%",
                [UpgradeType.BubbleCapacityUp] = "Bubble capacity {0}",
                [UpgradeType.BubbleSizeUp] = "Bubble size +{0}%",
                [UpgradeType.MaxBulletUp] = "Max bullets {0}",
                [UpgradeType.MaxBubbleUp] = "Max bubbles {0}",
                [UpgradeType.BulletNumberUp] = "Extra bullets {0}",
                [UpgradeType.TinyBubbleUp] = "Tiny bubbles +{0}",
            };
            // Dictionary entries deconstruct into key and value. Indexer assignment overwrites any
            // existing entry instead of throwing.
            foreach (var (type, description) in descriptions)
            {
                data.UpgradeIcons[type] = SpriteNamed($"{type}Icon", 0.5f);
                data.UpgradeDescriptions[type] = description;
            }
            return data;
        }

        /// <summary>
        /// The icon and text sit under a Container child, which the entry receives separately, with
        /// an initial offset of -300.
        /// </summary>
        private static UpgradeEntry MakeUpgradeEntry()
        {
            var go = Make("UpgradeEntry", null, typeof(RectTransform), typeof(UpgradeEntry));
            var container = Make("Container", go.transform, typeof(RectTransform));
            return go.GetComponent<UpgradeEntry>()
                .Set("_initialOffset", -300f)
                .Set("_container", container.transform)
                .Set("_icon", Make("Icon", container.transform, typeof(RectTransform), typeof(Image)).GetComponent<Image>())
                .Set("_text", Make("UpgradeText", container.transform, typeof(RectTransform), typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
        }

        #region Levels

        /// <summary>
        /// The root is a Sequencer, which runs the given nodes left to right. Callers therefore put
        /// the one-time intro move first and the repeated attacks after it.
        /// </summary>
        private static BehaviourTree Tree(string name, params BTNode[] children)
        {
            var tree = ScriptableObject.CreateInstance<BehaviourTree>();
            tree.name = name;
            tree.primeNode = new Sequencer(children);
            return tree;
        }

        private static BTNode Act(ActionTask task) => new ActionNode(task);

        /// <summary>
        /// Wraps the action in an ExecuteOnceDecorator, so the intro move runs only on the tree's
        /// first pass.
        /// </summary>
        private static BTNode Once(ActionTask task) => new ExecuteOnceDecorator { decoratedConnection = new Connection(new ActionNode(task)) };

        /// <summary>
        /// Every move uses speed 3. Passing wait as false lets the sequence continue while the move
        /// is still running. Passing relative as true measures the point from the enemy's own
        /// position.
        /// </summary>
        private static MoveTowardsPoint MoveTo(float x, float y, bool wait = true, bool relative = false) =>
            new() { viewPoint = new Vector2(x, y), speed = 3, waitActionFinish = wait, relativeToSelf = relative };

        /// <summary>
        /// The controller parameter is bound by the name "controller", so it reads the blackboard
        /// variable Enemy sets after building the controller; the two names must stay equal.
        /// </summary>
        private static StartBulletPattern Fire(BulletPatternDefinition pattern, bool aimPlayer = false) =>
            new() { bulletPattern = pattern, controller = new BBParameter<EnemyController> { name = "controller" }, aimPlayer = aimPlayer };

        /// <summary>
        /// Assigns each named field in the order given; the values are boxed, which lets one call
        /// mix floats and bools.
        /// </summary>
        private static T Pattern<T>(string name, params (string field, object value)[] fields) where T : BulletPatternDefinition
        {
            var pattern = ScriptableObject.CreateInstance<T>();
            pattern.name = name;
            foreach (var (field, value) in fields) pattern.Set(field, value);
            return pattern;
        }

        /// <summary>
        /// A time limit of 0 or less turns the limit off. Wave 1-1 passes 30, giving _hasTimeLimit
        /// true and a limit of 30. Wave 1-2 passes nothing, so _hasTimeLimit is false.
        /// </summary>
        private static WaveGroup Wave(Transform level, string name, float pre, float post, float interval, bool waitForFinish, float timeLimit = 0)
        {
            return Make(name, level, typeof(WaveGroup)).GetComponent<WaveGroup>()
                .Set("_preWaveTime", pre).Set("_postWaveTime", post).Set("_spawnInterval", interval)
                .Set("_waitForFinish", waitForFinish).Set("_hasTimeLimit", timeLimit > 0).Set("_waveTimeLimit", timeLimit);
        }

        /// <summary>
        /// Each call describes one life. Enemy stores the lives in the order passed, which is how
        /// the boss gets two phases, each with its own health, tree and score settings.
        /// </summary>
        private static EnemyAttributes Life(float health, BehaviourTree behaviour, int maxScore, int minScore, float decreaseTime) =>
            new() { MaxHealth = health, Behaviour = behaviour, MaxScore = maxScore, MinScore = minScore, ScoreDeceaseTime = decreaseTime };

        /// <summary>
        /// The muzzle sits at the bottom edge of the sprite: for size 0.8 it is at (0, -0.4).
        /// Anchors index 0 is the muzzle and index 1 is AimAnchor, which is why anchorIndex 1 in
        /// Level 2 selects the aim anchor. BulletRing is the only special projectile, so
        /// specialProjectileIndex 0 always means the ring.
        /// </summary>
        private EnemyController Enemy(WaveGroup wave, string name, float x, float y, float size, (UpgradeType, UpgradeType) reward, int tinyBubbles,
            params EnemyAttributes[] lives)
        {
            var go = Make(name, wave.transform, typeof(SpriteRenderer), typeof(CircleCollider2D), typeof(Blackboard), typeof(BehaviourTreeOwner),
                typeof(EnemyController)).At(x, y);
            go.tag = "Enemy";
            go.layer = EnemyLayer;
            AddTrigger(go, size / 2);
            var renderer = AddSprite(go, name, size);
            var muzzle = Make("Muzzle", go.transform).At(0, -size / 2).transform;
            var aim = Make("AimAnchor", go.transform).transform;
            var controller = go.GetComponent<EnemyController>()
                .Set("_attributes", new List<EnemyAttributes>(lives))
                .Set("_spriteRenderer", renderer)
                .Set("Anchors", new List<Transform> { muzzle, aim })
                .Set("_specialProjectiles", new List<ProjectileBase> { BulletRing })
                .Set("_tinyBubbleReward", tinyBubbles)
                .Set("_hitVFX", Feedback(go.transform, "HitFeedback", 0.2f))
                .Set("_deathVFX", Feedback(go.transform, "DeathFeedback", 0.5f))
                .Set("_attackVFX", Feedback(go.transform, "AttackFeedback", 0.3f))
                .Set("_shootVFX", Feedback(go.transform, "ShootFeedback", 0.1f));
            // Stores the controller under "controller", the name every Fire task reads from the
            // blackboard.
            go.GetComponent<Blackboard>().SetVariableValue("controller", controller);
            MakeRewardPair(go.transform, reward);
            return controller;
        }

        /// <summary>
        /// The pair gets a Rigidbody2D with gravity scale 0.5 and a three-point line. It holds the
        /// two reward choices as child Upgrade objects.
        /// </summary>
        private void MakeRewardPair(Transform enemy, (UpgradeType left, UpgradeType right) types)
        {
            var go = Make("RewardPair", enemy, typeof(Rigidbody2D), typeof(LineRenderer), typeof(UpgradePair));
            go.GetComponent<Rigidbody2D>().gravityScale = 0.5f;
            var line = go.GetComponent<LineRenderer>();
            line.positionCount = 3;
            go.GetComponent<UpgradePair>()
                .Set("_leftType", types.left).Set("_rightType", types.right)
                .Set("_leftUpgrade", MakeUpgrade(go.transform, "LeftUpgrade")).Set("_rightUpgrade", MakeUpgrade(go.transform, "RightUpgrade"))
                .Set("_initSpeed", 3f).Set("_maxSpeed", 1.5f).Set("_lineRenderer", line);
        }

        /// <summary>
        /// Every upgrade shows the shared "UpgradeIcon" sprite at first. It receives IconData,
        /// which is why this is an instance method.
        /// </summary>
        private Upgrade MakeUpgrade(Transform pair, string name)
        {
            var go = Make(name, pair, typeof(CircleCollider2D), typeof(Upgrade));
            go.tag = "Upgrade";
            go.layer = PickupLayer;
            AddTrigger(go, 0.3f);
            var icon = AddSprite(Make($"{name}Icon", go.transform, typeof(SpriteRenderer)), "UpgradeIcon", 0.5f);
            return go.GetComponent<Upgrade>().Set("_initSpeed", 2f).Set("_decceleration", 2f).Set("_iconSprite", icon).Set("_upgradeIconData", IconData);
        }

        /// <summary>
        /// Returns the level's transform through root so waves can be created beneath it.
        /// </summary>
        private static LevelController Level(string name, out Transform root)
        {
            var level = Make(name, null, typeof(LevelController)).GetComponent<LevelController>();
            root = level.transform;
            return level;
        }

        /// <summary>
        /// The two grunts mirror each other at x -1.2 and 1.2 and share one AimedTriple pattern
        /// asset. Each moves once to its point and then repeats an aimed three-shot burst.
        /// </summary>
        private LevelController MakeLevel1()
        {
            var level = Level("Level 1", out var root);
            var aimed = Pattern<ChainedShotPattern>("AimedTriple", ("_numberOfShots", 3f), ("_timeBetweenShots", 0.4f));
            var grunts = Wave(root, "Wave 1-1", 1, 1, 0.5f, true, 30);
            Enemy(grunts, "GruntL", -1.2f, 6, 0.8f, (UpgradeType.BubbleSpeedUp, UpgradeType.BubbleCapacityUp), 2,
                Life(3, Tree("GruntL", Once(MoveTo(0.3f, 0.75f)), Act(Fire(aimed, true))), 1000, 200, 10));
            Enemy(grunts, "GruntR", 1.2f, 6, 0.8f, (UpgradeType.BulletNumberUp, UpgradeType.MaxBulletUp), 2,
                Life(3, Tree("GruntR", Once(MoveTo(0.7f, 0.75f)), Act(Fire(aimed, true))), 1000, 200, 10));

            var sweep = Pattern<ConeScatterPattern>("SineSweep", ("_numberOfShots", 5f), ("_coneDegree", 90f), ("_timeBetweenShots", 0.1f), ("_pingPong", true));
            // The swooper's shots use their own sine trajectory, because
            // overrideProjectileAttribute makes the task use the attribute set on it.
            var sine = new ProjectileAttribute { Speed = 2.5f, DestroyTime = 3, Trajectory = TrajectoryType.Sine, SineMagnitude = 0.5f, SineFrequency = 6 };
            var swooperFire = Fire(sweep);
            swooperFire.overrideProjectileAttribute = true;
            swooperFire.projectileAttribute = sine;
            // An interval of 0 and waitForFinish false, with an 8-second post-wave time.
            var swoop = Wave(root, "Wave 1-2", 0.5f, 8, 0, false);
            // After the one-time move, the swooper takes a small relative step down that the
            // sequence does not wait for, then fires the ping-pong sweep.
            Enemy(swoop, "Swooper", 0, 6, 0.9f, (UpgradeType.BubbleSizeUp, UpgradeType.TinyBubbleUp), 3,
                Life(4, Tree("Swooper", Once(MoveTo(0.5f, 0.85f)), Act(MoveTo(0, -0.02f, false, true)), Act(swooperFire)), 1500, 300, 15));
            return level.Set("_waves", new List<WaveGroup> { grunts, swoop });
        }

        private LevelController MakeLevel2()
        {
            // Level 2 reuses the helper order of Level 1: patterns first, then waves, then enemies
            // whose trees reference them.
            var level = Level("Level 2", out var root);
            var line = Pattern<LinearScatterPattern>("LockedLine", ("_numberOfShots", 4f), ("_range", 1.2f), ("_timeBetweenShots", 0.15f),
                ("_pingPong", true), ("_useAnchorDirection", true));
            var homing = new ProjectileAttribute { Speed = 2.5f, DestroyTime = 4, Trajectory = TrajectoryType.Homing, HomingRotateSpeed = 30 };
            var spinnerFire = Fire(line);
            // Index 1 is the AimAnchor created in Enemy. Locking it to the player points the
            // scatter line at the player, and the homing override turns the shots slowly at 30.
            spinnerFire.anchorIndex = 1;
            spinnerFire.lockAnchorToPlayer = true;
            spinnerFire.overrideProjectileAttribute = true;
            spinnerFire.projectileAttribute = homing;
            // One RingShot asset serves both the gunner and the boss, and both tasks set
            // specialProjectileIndex to 0 to launch BulletRing.
            var ring = Pattern<ChainedShotPattern>("RingShot", ("_numberOfShots", 1f));
            var ringFire = Fire(ring);
            ringFire.specialProjectileIndex = 0;
            var pair = Pattern<ChainedShotPattern>("AimedPair", ("_numberOfShots", 2f), ("_timeBetweenShots", 1.5f));

            var duo = Wave(root, "Wave 2-1", 1, 1, 0, true, 25);
            Enemy(duo, "Spinner", -2, 6, 0.8f, (UpgradeType.MaxBubbleUp, UpgradeType.BubbleSpeedDown), 2,
                Life(4, Tree("Spinner", Once(MoveTo(0.25f, 0.7f)), Act(spinnerFire),
                    Act(new RotateLoop { speed = 90, upVector = Vector3.forward })), 1200, 300, 12));
            // The gunner launches a bullet ring and then fires an aimed pair 1.5 seconds apart.
            Enemy(duo, "Gunner", 2, 6, 0.8f, (UpgradeType.BubbleCapacityUp, UpgradeType.BulletNumberUp), 2,
                Life(3, Tree("Gunner", Once(MoveTo(0.75f, 0.7f)), Act(ringFire), Act(Fire(pair, true))), 1200, 300, 12));

            var fan = Pattern<ConeScatterPattern>("AimedFan", ("_numberOfShots", 7f), ("_coneDegree", 120f), ("_timeBetweenShots", 0.15f));
            var boss = Wave(root, "Wave 2-2", 1, 1, 0, true);
            var bossRing = Fire(ring);
            bossRing.specialProjectileIndex = 0;
            var wave = Pattern<LinearScatterPattern>("SineWall", ("_numberOfShots", 5f), ("_range", 2f), ("_timeBetweenShots", 0.1f), ("_pingPong", true));
            var bossWall = Fire(wave);
            bossWall.overrideProjectileAttribute = true;
            bossWall.projectileAttribute = new ProjectileAttribute { Speed = 2, DestroyTime = 4, Trajectory = TrajectoryType.Sine, SineMagnitude = 0.4f, SineFrequency = 5 };
            var startPath = new ExecuteFunction<EnemyController>
            {
                functionName = nameof(EnemyController.StartPath),
                parameters = new List<BBParameter> { new BBParameter<Transform> { name = "self" }, new BBParameter<DOTweenPath> { name = "path" } }
            };
            // The boss has two lives of 20 health each. Phase 1 fires an aimed seven-shot fan and
            // a bullet ring. Phase 2 starts the tween path once and then fires a sine wall.
            var bossEnemy = Enemy(boss, "Boss", 0, 7, 1.6f, (UpgradeType.BubbleSizeUp, UpgradeType.MaxBulletUp), 4,
                Life(20, Tree("BossPhase1", Once(MoveTo(0.5f, 0.75f)), Act(Fire(fan, true)), Act(bossRing)), 5000, 1000, 60),
                Life(20, Tree("BossPhase2", Once(startPath), Act(bossWall)), 5000, 1000, 60));
            // Set returns the controller, so these two fields chain onto the enemy after Enemy has
            // built it.
            bossEnemy.Set("_useBossHP", true).Set("_damageReduce", 0.5f);
            var path = bossEnemy.gameObject.AddComponent<DOTweenPath>();
            // Three waypoints for a 1.5-second path, moving from the upper left to the upper right
            // and then down to the centre.
            path.wps = new List<Vector3> { new(-1.5f, 3.5f, 0), new(1.5f, 3.5f, 0), new(0, 2.5f, 0) };
            path.duration = 1.5f;
            var blackboard = bossEnemy.GetComponent<Blackboard>();
            blackboard.SetVariableValue("self", bossEnemy.transform);
            blackboard.SetVariableValue("path", path);
            return level.Set("_waves", new List<WaveGroup> { duo, boss });
        }

        #endregion
    }
}
