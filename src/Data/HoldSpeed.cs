/*
 * Holds one speed value with validity and approaching/receding flags, both false initially.
 */
namespace DALROZA
{
    public class HoldSpeed
    {
        public bool isValid = false;	// 保留速度の有効・無効フラグ
        public bool isCome = false;		// Approaching/Recedingフラグ
        public double speed;			// 保留速度値
    }
}
