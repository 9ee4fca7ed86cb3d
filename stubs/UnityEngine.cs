// Stand-in for the Unity engine and its Easy Font and 2D Toolkit components: only the members the
// pay dialog uses, each holding what is set on it.
namespace UnityEngine {
	public static class Debug {
		public static void Log(object message) {
			System.Console.WriteLine(message);
		}
	}

	public class GameObject {
		public bool activeSelf = true;

		public void SetActive(bool value) {
			activeSelf = value;
		}
	}

	public class Component {
		public GameObject gameObject = new GameObject();
	}

	public class BoxCollider : Component {
		public Vector3 size;
	}

	public record struct Vector3(float x, float y, float z);

	public record struct Color(float r, float g, float b, float a);
}

public class EasyFontTextMesh : UnityEngine.Component {
	public string text;
	public int FontSize;
	public float Size;
	public UnityEngine.Color FontColorTop, FontColorBottom, ShadowColor, OutlineColor;
	public bool EnableShadow, EnableOutline;
}

public class tk2dSprite : UnityEngine.Component {
	public UnityEngine.Vector3 scale;
	public string spriteName;

	public void SetSprite(string name) {
		spriteName = name;
	}
}
