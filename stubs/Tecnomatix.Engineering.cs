// Stand-in for the host's API (Tecnomatix.Engineering): the uploader registration and the study's objects.
using System;
using System.Collections.Generic;

namespace Tecnomatix.Engineering
{
  public class TxRoboticProgramUploaderAttribute : Attribute
  {
    public TxRoboticProgramUploaderAttribute(string controllerName)
    {
      ControllerName = controllerName;
    }

    public string ControllerName { get; }
  }

  public class TxObjectList : List<object>
  {
  }

  public interface ITxRoboticLocationOperation
  {
    string Name { get; }
  }
}
