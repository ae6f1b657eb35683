/*
 * Immutable pair of display text and an associated value string, both fixed by the constructor.
 */
namespace ObviLio
{
  class ListBoxItem
  {
    private string text;
    private string value;

    public string Text
    {
      get { return text; }
    }
    public string Value
    {
      get { return value; }
    }

    public ListBoxItem(string text, string value)
    {
      this.text = text;
      this.value = value;
    }
  }
}
