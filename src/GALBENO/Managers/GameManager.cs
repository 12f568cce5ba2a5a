/*
 * Loads the battle scene additively at Start. LoadScene wraps a scene swap in the transition: it
 * starts the transition, unloads the old scene, loads the new one additively once the unload
 * completes, then finishes the transition and calls the load callback.
 */
using System;
using GALBENO.Utils;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace GALBENO.Managers
{
    public class GameManager : MonoSingleton<GameManager>
    {
        [field: SerializeField]
        public SceneAsset BattleScene { get; set; } 
        
        [field: SerializeField]
        public SceneTransition Transition { get; private set; }
        
        public override void Initialize()
        {
        }

        private void Start()
        {
            SceneManager.LoadScene(BattleScene.SceneName, LoadSceneMode.Additive);
        }

        public void LoadScene(SceneAsset toUnload, SceneAsset toLoad, Action loadFinishCallback, Action transitionFinishCallback)
        {
            // Overload that passes the SceneAsset's scene name to the string version.
            LoadScene(toUnload.SceneName, toLoad, loadFinishCallback, transitionFinishCallback);
        }

        public void LoadScene(string toUnload, SceneAsset toLoad, Action loadFinishCallback, Action transitionFinishCallback)
        {
            Transition.StartTransition(() =>
            {
                // Chaining on the completed events makes the load start only after the unload is
                // done.
                SceneManager.UnloadSceneAsync(toUnload).completed += _ =>
                {
                    SceneManager.LoadSceneAsync(toLoad.SceneName, LoadSceneMode.Additive).completed +=
                        _ =>
                        {
                            // The transition is finished before loadFinishCallback runs.
                            Transition.FinishTransition(transitionFinishCallback);
                            loadFinishCallback?.Invoke();
                        };
                };
            });
        }
    }
}
