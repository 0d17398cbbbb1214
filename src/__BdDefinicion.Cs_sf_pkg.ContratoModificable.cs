#pragma warning disable 1591

namespace Dalrazo.Bd {
    public static partial class Cs_sf_pkg {
	}
}
#pragma warning restore 1591
