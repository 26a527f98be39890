// Stand-in for the UI kit's label.
public class UILabel : UnityEngine.MonoBehaviour {
	public string text;
}
