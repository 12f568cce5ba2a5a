/*
 * Contract for objects that a wave initializes and then starts with a completion callback.
 */
using System;

namespace GALBENO.Level
{
    public interface IWaveComponent
    {
        void Initialize();
        void OnWaveStart(Action clearCallback);
    }
}
