#pragma warning disable 1591

using Dalrazo.Bd.Llamadas;

namespace Dalrazo.Bd {
	public static partial class Cs_sf_pkg {
	}
}
#pragma warning restore 1591
