/*
 * Builds the game world in code. Register names the physics layers, makes one shared Assets, and
 * registers a pool resource and builders for the Main and Battle scenes. BuildMain makes the
 * camera, a transition overlay and the GameManager holding the Battle scene asset. BuildBattle
 * makes the battle manager, its pools, the UI and the player, then links them through fields and
 * event listeners. Sprites are cached by name in a static dictionary that Register empties.
 */
using System.Collections.Generic;
using GALBENO.BattleUI;
using GALBENO.GeneralUI;
using GALBENO.Level;
using GALBENO.Managers;
using GALBENO.Player;
using GALBENO.Player.Input;
using GALBENO.Projectile;
using GALBENO.Utils;
using GALBENO.Utils.ConcretePools;
using GALBENO.Utils.PooledObject;
using MoreMountains.Feedbacks;
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.StandIn;
using UnityEngine.UI;
using static GALBENO.Start.Inspector;

namespace GALBENO.Start
{
    /// <summary>
    /// The host's part: the project settings, the Main and Battle scenes, the prefabs and assets they reference, and
    /// the wiring the inspector holds. Sprites are blank placeholders.
    /// </summary>
    public static class GameScenes
    {
        /// <summary>
        /// The six layers are consecutive from 8 to 13, which the loop in Register relies on.
        /// </summary>
        public const int PlayerLayer = 8, PlayerBulletLayer = 9, EnemyLayer = 10, EnemyBulletLayer = 11, BubbleLayer = 12, PickupLayer = 13;

        private static readonly Dictionary<string, Sprite> Sprites = new();

        /// <summary>Sets the layers, makes the prefabs and assets, and registers the scenes and resources.</summary>
        public static void Register()
        {
            Sprites.Clear();
            string[] layers = { "Player", "PlayerBullet", "Enemy", "EnemyBullet", "Bubble", "Pickup" };
            // layers[i] is written to PlayerLayer + i, so "Player" lands on 8 and "Pickup" on 13.
            // The array order must follow the constants.
            for (var i = 0; i < layers.Length; i++) Engine.LayerNames[PlayerLayer + i] = layers[i];
            // The player ignores its own bullets, and enemies ignore enemy bullets.
            Physics2D.IgnoreLayerCollision(PlayerLayer, PlayerBulletLayer);
            Physics2D.IgnoreLayerCollision(EnemyLayer, EnemyBulletLayer);

            var battleScene = ScriptableObject.CreateInstance<SceneAsset>().Set("SceneName", "Battle");
            battleScene.name = "Battle";
            // Created after the layer names are set, because the Bubble prefab resolves layer
            // masks by name. The Battle builder's lambda captures this one instance, so every
            // Battle load reuses the same prefabs and level objects.
            var assets = new Assets();
            Engine.RegisterResource("Prefabs/Projectiles/ProjectilePool", Make("ProjectilePool", null, typeof(ProjectilePool)).GetComponent<ProjectilePool>());
            Engine.RegisterScene("Main", () => BuildMain(battleScene));
            Engine.RegisterScene("Battle", () => BuildBattle(assets));
        }

        /// <summary>
        /// The first request for a name fixes the sprite's size, and later calls return that sprite
        /// whatever size they pass; both "Pause" requests use the default of 1.
        /// </summary>
        internal static Sprite SpriteNamed(string name, float size = 1)
        {
            if (!Sprites.TryGetValue(name, out var sprite)) Sprites[name] = sprite = Sprite.Create(name, size, size);
            return sprite;
        }

        private static void BuildMain(SceneAsset battleScene)
        {
            var camera = Make("Main Camera", null, typeof(Camera)).At(0, 0);
            camera.tag = "MainCamera";
            // Placing the camera at z -10 puts objects at z 0 in front of it. This overrides the
            // (0, 0) position set just above.
            camera.transform.position = new Vector3(0, 0, -10);

            // The transition overlay starts fully transparent, and its SceneTransition receives
            // the same CanvasGroup it fades.
            var transition = Make("Transition", null, typeof(RectTransform), typeof(CanvasGroup), typeof(SceneTransition));
            transition.GetComponent<CanvasGroup>().alpha = 0;
            transition.GetComponent<SceneTransition>().Set("_canvasGroup", transition.GetComponent<CanvasGroup>());

            Make("GameManager", null, typeof(GameManager)).GetComponent<GameManager>()
                .Set("BattleScene", battleScene).Set("Transition", transition.GetComponent<SceneTransition>());
        }

        private static void BuildBattle(Assets assets)
        {
            // An empty object, marked only by its tag.
            Make("BulletParent", null).tag = "BulletParent";

            var manager = Make("BattleManager", null, typeof(BattleManager)).GetComponent<BattleManager>();
            // The UI is built before the player because the player's events are wired to the bars
            // and upgrade UI it returns.
            var ui = BuildUI(out var bubbleBar, out var bulletBar, out var upgradeUI, assets);
            var player = BuildPlayer(assets, bubbleBar, bulletBar, upgradeUI);
            // Enemy bullets and tiny bubbles use ProjectilePool, and the two effects use
            // ParticleSystemPool. All four pools are children of the manager. The levels are
            // listed in the order they are played.
            manager.Set("EnemyBulletPool", Pool<ProjectilePool, ProjectileBase>("EnemyBulletPool", manager.transform, assets.EnemyBullet))
                .Set("TinyBubblePool", Pool<ProjectilePool, ProjectileBase>("TinyBubblePool", manager.transform, assets.TinyBubble))
                .Set("DamageParticleSystemPool", Pool<ParticleSystemPool, PooledParticleSystem>("DamageEffectPool", manager.transform, assets.DamageEffect))
                .Set("BubbleExplodeVFXPool", Pool<ParticleSystemPool, PooledParticleSystem>("ExplosionEffectPool", manager.transform, assets.ExplosionEffect))
                .Set("Player", player)
                .Set("_levels", new List<LevelController> { assets.Level1, assets.Level2 })
                .Set("_uiManager", ui);
        }

        /// <summary>
        /// The constraints tie the pool to its prefab type, so a ProjectilePool can only be given a
        /// ProjectileBase prefab.
        /// </summary>
        private static TPool Pool<TPool, T>(string name, Transform parent, T prefab) where TPool : MonoObjectPool<T> where T : MonoBehaviour, IPooledObject<T>
        {
            var pool = Make(name, parent, typeof(TPool)).GetComponent<TPool>();
            pool.SetPrefab(prefab);
            return pool;
        }

        internal static MMF_Player Feedback(Transform parent, string name, float duration)
        {
            var player = Make(name, parent, typeof(MMF_Player)).GetComponent<MMF_Player>();
            player.TotalDuration = duration;
            return player;
        }

        /// <summary>
        /// The player starts at (0, -3.5). Its trigger radius of 0.3 is half its 0.6 sprite.
        /// </summary>
        private static PlayerController BuildPlayer(Assets assets, HorizontalStatusBar bubbleBar, StatusBar bulletBar, UpgradeUI upgradeUI)
        {
            var go = Make("Player", null, typeof(SpriteRenderer), typeof(CircleCollider2D), typeof(PlayerInput), typeof(PlayerInputHandler),
                typeof(PlayerController)).At(0, -3.5f);
            go.tag = "Player";
            go.layer = PlayerLayer;
            go.GetComponent<SpriteRenderer>().sprite = SpriteNamed("Player", 0.6f);
            var collider = go.GetComponent<CircleCollider2D>();
            collider.radius = 0.3f;
            collider.isTrigger = true;

            var handler = go.GetComponent<PlayerInputHandler>().Set("_useMouse", true);
            var input = go.GetComponent<PlayerInput>();
            // Each named input action is routed to the matching handler method, and the handler is
            // set to use the mouse.
            input.GetActionEvent("Move").AddListener(handler.HandleMove);
            input.GetActionEvent("ShootBubble").AddListener(handler.HandleShootBubble);
            input.GetActionEvent("ShootBullet").AddListener(handler.HandleShootBullet);
            input.GetActionEvent("Cursor").AddListener(handler.HandleCursor);
            input.GetActionEvent("AimedShootBubble").AddListener(handler.HandleAimedShootBubble);
            input.GetActionEvent("AimedShootBullet").AddListener(handler.HandleAimedShootBullet);

            var player = go.GetComponent<PlayerController>();
            player.Set("_attributes", new PlayerAttribute
            {
                MoveSpeed = 5, AdditionalBullets = 0, BulletShotDelay = 0.1f, MaxBubbleAmmo = 10, MaxBulletAmmo = 20,
                BubbleConsumption = 2, BubbleRecoverAmount = 1, BubbleSizeIncrease = 0, InvincibleTime = 1
            })
                .Set("_bubblePool", Pool<ProjectilePool, ProjectileBase>("BubblePool", go.transform, assets.Bubble))
                .Set("_bulletPool", Pool<ProjectilePool, ProjectileBase>("BulletPool", go.transform, assets.PlayerBullet))
                .Set("_popUpTextPool", Pool<PopUpTextPool, PopUpText>("PopUpPool", go.transform, assets.PopUp))
                .Set("_hitVFX", Feedback(go.transform, "HitFeedback", 0.3f))
                .Set("_invincibleVFX", Feedback(go.transform, "InvincibleFeedback", 3))
                .Set("_noBulletVFX", Feedback(go.transform, "NoBulletFeedback", 0.5f))
                .Set("_noBubbleVFX", Feedback(go.transform, "NoBubbleFeedback", 0.5f))
                .Set("_shootBulletVFX", Feedback(go.transform, "ShootBulletFeedback", 0.1f))
                .Set("_shootBubbleVFX", Feedback(go.transform, "ShootBubbleFeedback", 0.1f))
                .Set("_sideBulletOffset", new Vector3(0, 0.3f, 0))
                .Set("_bulletHomingRadius", 2f)
                .Set("_bulletHomingCheckCount", 3)
                .Set("_enemyLayer", (LayerMask)LayerMask.GetMask("Enemy"));
            // Ammo changes drive the two bars, and upgrade changes drive the upgrade list.
            player.BubbleAmmoChanged.AddListener(bubbleBar.SetValue);
            player.BulletAmmoChanged.AddListener(bulletBar.SetValue);
            player.UpdateUpgrade.AddListener(upgradeUI.UpdateUpgrade);
            return player;
        }

        /// <summary>
        /// Returns the UIManager and hands back through out parameters the three UI parts that
        /// BuildPlayer wires events to.
        /// </summary>
        private static UIManager BuildUI(out HorizontalStatusBar bubbleBar, out StatusBar bulletBar, out UpgradeUI upgradeUI, Assets assets)
        {
            var canvas = Make("Canvas", null, typeof(RectTransform)).transform;

            var bubbleBarGo = Make("BubbleAmmoBar", canvas, typeof(RectTransform), typeof(HorizontalStatusBar)).At(300, 1850);
            var bubbleText = Make("BubbleAmmoText", bubbleBarGo.transform, typeof(RectTransform), typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();
            // The fill images end in "Fill" so Show prints their fill amounts.
            Make("BubbleAmmoFill", bubbleBarGo.transform, typeof(RectTransform), typeof(Image));
            bubbleBar = bubbleBarGo.GetComponent<HorizontalStatusBar>().Set("_texts", new List<TextMeshProUGUI> { bubbleText });

            var bulletBarGo = Make("BulletAmmoBar", canvas, typeof(RectTransform), typeof(StatusBar)).At(780, 1850);
            Make("BulletAmmoFill", bulletBarGo.transform, typeof(RectTransform), typeof(Image));
            bulletBar = bulletBarGo.GetComponent<StatusBar>();

            upgradeUI = Make("UpgradeUI", canvas, typeof(RectTransform), typeof(UpgradeUI)).At(100, 1500).GetComponent<UpgradeUI>()
                .Set("_upgradeIconData", assets.IconData).Set("_upgradeEntryPrefab", assets.UpgradeEntry);

            var hpBar = Make("BossHPBar", canvas, typeof(RectTransform), typeof(EnemyHPBar)).At(540, 1750);
            hpBar.tag = "BossHPBar";
            ((RectTransform)hpBar.transform).sizeDelta = new Vector2(600, 40);
            // The fill starts with the bar's own 600 by 40 size, so Show's width ratio reads 1.00
            // until the fill shrinks. It has no Image, so Show reports it only through the
            // EnemyHPBar line.
            var hpFill = Make("BossHPFill", hpBar.transform, typeof(RectTransform));
            ((RectTransform)hpFill.transform).sizeDelta = new Vector2(600, 40);
            hpBar.GetComponent<EnemyHPBar>().Set("_fillImage", hpFill.transform);

            var score = BuildScoreUI(canvas);

            // The start group is visible at alpha 1, while the pause and clear masks below start
            // hidden at 0.
            var startGroup = Group("StartGroup", canvas, 1);
            var startButton = Make("StartButton", startGroup.transform, typeof(RectTransform), typeof(Image), typeof(Button)).At(540, 900);
            var pauseButton = Make("PauseButton", canvas, typeof(RectTransform), typeof(Image), typeof(Button)).At(1000, 1850);
            // Show prints this sprite's name. UIManager also receives the "Pause" and "Continue"
            // sprites, and the cache returns the same "Pause" sprite both times.
            pauseButton.GetComponent<Image>().sprite = SpriteNamed("Pause");
            var restartButton = Make("RestartButton", canvas, typeof(RectTransform), typeof(Image), typeof(Button)).At(900, 1850);
            var exitButton = Make("ExitButton", canvas, typeof(RectTransform), typeof(Image), typeof(Button)).At(800, 1850);

            return Make("UIManager", canvas, typeof(RectTransform), typeof(UIManager)).GetComponent<UIManager>()
                .Set("ScoreUI", score)
                .Set("StartButton", startButton.GetComponent<Button>())
                .Set("PauseButton", pauseButton.GetComponent<Button>())
                .Set("RestartButton", restartButton.GetComponent<Button>())
                .Set("ExitButton", exitButton.GetComponent<Button>())
                .Set("_startGroup", startGroup)
                .Set("_pauseSprite", SpriteNamed("Pause"))
                .Set("_continueSprite", SpriteNamed("Continue"))
                .Set("_pauseMask", Group("PauseMask", canvas, 0))
                .Set("_clearMask", Group("ClearMask", canvas, 0));
        }

        private static CanvasGroup Group(string name, Transform parent, float alpha)
        {
            var group = Make(name, parent, typeof(RectTransform), typeof(CanvasGroup)).GetComponent<CanvasGroup>();
            group.alpha = alpha;
            return group;
        }

        /// <summary>
        /// The score panel has its own PlayerInput, whose MoveSoap action drives HandleMoveSoap.
        /// Rubbing costs 100 score per rub over a total of 4 rubs, with three rub feedbacks and two
        /// hint groups that start hidden.
        /// </summary>
        private static ScoreUI BuildScoreUI(Transform canvas)
        {
            var go = Make("ScoreUI", canvas, typeof(RectTransform), typeof(ScoreUI));
            var input = Make("SoapInput", go.transform, typeof(PlayerInput)).GetComponent<PlayerInput>();
            var scoreText = Make("ScoreText", go.transform, typeof(RectTransform), typeof(TextMeshProUGUI)).At(540, 1900);
            var background = Make("SoapBackground", go.transform, typeof(RectTransform)).At(540, -600);
            var soap = Make("Soap", background.transform, typeof(RectTransform), typeof(Image));
            var particles = Make("SoapBubbles", soap.transform, typeof(ParticleSystem)).GetComponent<ParticleSystem>();
            var score = go.GetComponent<ScoreUI>()
                .Set("_scoreText", scoreText.GetComponent<TextMeshProUGUI>())
                .Set("_mask", Group("RebirthMask", go.transform, 0))
                .Set("_soapBubbleParticle", particles)
                .Set("_bgTransform", background.transform)
                .Set("_soapTransform", soap.transform)
                .Set("_soapOffset", 150f)
                .Set("_scoreCostPerRub", 100)
                .Set("_totalRub", 4)
                .Set("_leftButton", Group("RubLeftHint", background.transform, 0))
                .Set("_rightButton", Group("RubRightHint", background.transform, 0))
                .Set("_rubVFXs", new List<MMF_Player>
                {
                    Feedback(go.transform, "RubFeedback1", 0.2f), Feedback(go.transform, "RubFeedback2", 0.2f), Feedback(go.transform, "RubFeedback3", 0.2f)
                });
            input.GetActionEvent("MoveSoap").AddListener(score.HandleMoveSoap);
            return score;
        }
    }
}
