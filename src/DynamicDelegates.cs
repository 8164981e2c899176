/*
 * Declares an internal delegate type that takes no arguments and returns nothing.
 */
namespace Dravorix
{
	internal delegate void ComponentMethod();
}
