/*
 * Pool type for ProjectileBase with nothing added to MonoObjectPool.
 */
using GALBENO.Utils;

namespace GALBENO.Projectile
{
    public class ProjectilePool : MonoObjectPool<ProjectileBase>
    {
    }
}
