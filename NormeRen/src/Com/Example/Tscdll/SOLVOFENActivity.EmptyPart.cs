#pragma warning disable 1591

namespace Com.Example.Tscdll {
	partial class SOLVOFENActivity {
	}
}
