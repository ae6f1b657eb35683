using System;
using System.Collections.Generic;

namespace ObviLio
{
  /// <summary>
  /// The argument values for one tag, plus whether the tag appears in the output.
  /// </summary>
  class ParamTag
  {
    private List<ParamArg> args;
    private bool used;

    public List<ParamArg> ArgumentList
    {
      get { return args; }
    }

    public bool Used
    {
      get { return used; }
      set { used = value; }
    }

    /// <summary>
    /// Creates one argument per WorldGenArgument, in order, and starts out unused.
    /// </summary>
    public ParamTag(List<WorldGenArgument> wgArgs)
    {
      args = new List<ParamArg>();
      used = false;
      for (int i = 0; i < wgArgs.Count; i++)
      {
        ParamArg pArg = new ParamArg(wgArgs[i].ControlType);
        args.Add(pArg);
      }
    }

    public ParamTag(ParamTag oldParamTag)
    {
      args = new List<ParamArg>();
      used = oldParamTag.used;

      foreach (ParamArg pa in oldParamTag.args)
      {
        args.Add(new ParamArg(pa));
      }

    }

    /// <summary>
    /// Fills the arguments in order from the fields after the tag and marks the tag used. The line
    /// needs at least as many fields as there are arguments.
    /// </summary>
    public void ReadFromLine(string line, string tag)
    {
      List<string> strList = ExtractArgs(line, tag);

      for (int i = 0; i < args.Count; i++)
      {
        if (args[i].ControlType == ControlType.textBoxControl || args[i].ControlType == ControlType.listBoxControl)
        {
          args[i].StringValue = strList[i];
        }
        else
        {
          args[i].NumericValue = decimal.Parse(strList[i]);
        }
      }

      used = true;
    }

    /// <summary>
    /// Splits "tag:a:b:c]" into ["a", "b", "c"]; every field must end in ':' or ']'.
    /// </summary>
    public static List<string> ExtractArgs(string line, string tag)
    {
      int index = line.IndexOf(tag);
      index += tag.Length + 1;

      List<string> strList = new List<string>();

      while (index < line.Length)
      {
        int index2 = line.IndexOfAny(new char[] { ':', ']' }, index);
        int len = index2 - index;
        string sub = line.Substring(index, len);
        strList.Add(sub);
        index = index2 + 1;
      }
      return strList;
    }
  }
}
