// Stand-in for the engine's UI components (namespace UnityEngine.UI): only what the scripts use,
// an image and a button that are shown while enabled.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
	}

	public class Button : Behaviour
	{
	}
}
