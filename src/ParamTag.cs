/*
 * Holds the argument values of one parameter tag and whether that tag was set. The first
 * constructor shapes the arguments from a WorldGenArgument list, while the second makes a deep
 * copy. ReadFromLine fills the arguments from a bracketed line and marks the tag used.
 */
using System;
using System.Collections.Generic;

namespace ObviLio
{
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

    public ParamTag(List<WorldGenArgument> wgArgs)
    {
      args = new List<ParamArg>();
      used = false;
      for (int i = 0; i < wgArgs.Count; i++)
      {
        args.Add(new ParamArg(wgArgs[i].ControlType));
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
    /// Fields are matched to arguments by position. The line needs at least as many fields as there
    /// are arguments, and the fields for numeric arguments must parse as decimal.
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
    /// Skips the tag and one separator, then collects every field ended by ':' or ']'. For example,
    /// '[TAG:3:abc]' gives "3" and "abc".
    /// </summary>
    public static List<string> ExtractArgs(string line, string tag)
    {
      int index = line.IndexOf(tag);
      index += tag.Length + 1;

      List<string> strList = new List<string>();

      while (index < line.Length)
      {
        int fieldEnd = line.IndexOfAny(new char[] { ':', ']' }, index);
        int len = fieldEnd - index;
        strList.Add(line.Substring(index, len));
        index = fieldEnd + 1;
      }
      return strList;
    }
  }
}
