using GALBENO.Utils.PooledObject;

namespace GALBENO.Utils.ConcretePools
{
    /// <summary>
    /// Pool of one-shot effects: each plays when taken and goes back once it has played.
    /// </summary>
    public class ParticleSystemPool : MonoObjectPool<PooledParticleSystem>
    {
    }
}
