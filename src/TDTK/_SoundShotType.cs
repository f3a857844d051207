using UnityEngine;

namespace TDTK{
	public enum _SoundShotType{
		Gun=0,
		Flak=1,
		Laser=2,
		Boomb=3,
		Slow=4,
	}
}
