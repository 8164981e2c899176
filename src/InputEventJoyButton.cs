#pragma warning disable 1591

namespace Dravorix {
	public partial class InputEventJoyButton {

	}
}
