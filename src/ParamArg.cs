/*
 * Holds one argument of a parameter tag as either a decimal or a string, depending on its control
 * type, which is fixed at construction.
 */
namespace ObviLio
{
  class ParamArg
  {
    private decimal numericValue;
    private string stringValue;
    private ControlType controlType;

    public decimal NumericValue
    {
      get { return numericValue; }
      set { numericValue = value; }
    }
    public string StringValue
    {
      get { return stringValue; }
      set { stringValue = value; }
    }
    public ControlType ControlType
    {
      get { return controlType; }
    }

    public ParamArg(ControlType type)
    {
      controlType = type;
      // The number starts at uint.MaxValue and the string empty until a value is read or assigned.
      numericValue = uint.MaxValue;
      stringValue = "";
    }

    /// <summary>
    /// Field-by-field copy for ParamTag's deep copy.
    /// </summary>
    public ParamArg(ParamArg oldParamArg)
    {
      controlType = oldParamArg.controlType;
      numericValue = oldParamArg.numericValue;
      stringValue = oldParamArg.stringValue;

    }

  }
}
