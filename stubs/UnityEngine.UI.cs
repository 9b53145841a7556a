// Stand-in for Unity's UI module: only the Text that cambio_idiomas changes.
namespace UnityEngine.UI;

public class Text { public string text; }
