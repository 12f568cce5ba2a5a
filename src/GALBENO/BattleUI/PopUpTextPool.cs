/*
 * Pool of PopUpText objects built on the generic MonoObjectPool.
 */
using GALBENO.Utils;

namespace GALBENO.BattleUI
{
    public class PopUpTextPool : MonoObjectPool<PopUpText>
    {
    }
}
