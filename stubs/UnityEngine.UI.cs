// Stand-in for the engine's UI text, which can't be had here: a changed text prints one line.
namespace UnityEngine.UI {

	public class Text : Behaviour {
		string shown = "";

		public string text {
			get { return shown; }
			set {
				if (shown != value)
					System.Console.WriteLine(gameObject.name + " text: " + value);
				shown = value;
			}
		}
	}
}
