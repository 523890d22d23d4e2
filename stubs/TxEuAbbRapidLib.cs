// Stand-in for the maker's ABB RAPID library (TxEuAbbRapidLib): the controller's base classes and a plain RAPID module reader.
using System;
using System.Collections.Generic;
using Tecnomatix.Engineering;
using TxEuOlpUtil;
using TxEuOlpUtil.Common;

namespace TxEuAbbRapidLib.Common
{
  public class CAbbRapidLibConst
  {
  }

  public class CApAbbRapidLibRobot : COlpUtilRobot
  {
    public CApAbbRapidLibRobot(COlpUtilRobot robot)
    {
    }
  }

  public class CApAbbRapidLibLocation : COlpUtilLocation
  {
    public CApAbbRapidLibLocation(COlpUtilLocation loc) : base(loc.Name, loc.GetRobot())
    {
    }

    public CApAbbRapidLibLocation(ITxRoboticLocationOperation loc, COlpUtilApplicationLayer app) : base(loc.Name, app.Robot)
    {
    }

    protected virtual COlpUtilWorkToolOrFrame ReframeForCoords { get; }
  }

  public class CApAbbRapidLibLocationList : COlpUtilLocationList
  {
    public CApAbbRapidLibLocationList(COlpUtilLocationList locList)
    {
      AddRange(locList);
    }

    public CApAbbRapidLibLocationList(TxObjectList locList, COlpUtilApplicationLayer app)
    {
      foreach (object obj in locList)
      {
        if (obj is ITxRoboticLocationOperation op)
        {
          COlpUtilLocation loc = new CApAbbRapidLibLocation(op, app);
          app.Robot.WrapLocation(ref loc);
          Add(loc);
        }
      }
    }
  }

  public class CApAbbRapidLibRoboticOperation : COlpUtilRoboticOperation
  {
    public CApAbbRapidLibRoboticOperation(COlpUtilRoboticOperation op) : base(op.Name)
    {
      LocationList = op.LocationList;
      Commands.AddRange(op.Commands);
    }
  }

  public class CApAbbRapidLibRoboticCommand : COlpUtilRoboticCommand
  {
    public CApAbbRapidLibRoboticCommand(COlpUtilRoboticCommand command) : base(command.Text, command.m_app)
    {
    }

    public CApAbbRapidLibRoboticCommand(string command, COlpUtilApplicationLayer app) : base(command, app)
    {
    }
  }
}

namespace TxEuAbbRapidLib.Setup
{
  public class CApAbbRapidLibCellConfigHandler
  {
    public CApAbbRapidLibCellConfigHandler(COlpUtilApplicationLayer app)
    {
    }
  }
}

namespace TxEuAbbRapidLib.Upload
{
  public class CApAbbRapidLibUpload : COlpUtilApplicationLayer
  {
    protected virtual void WrapRobotSystem(ref COlpUtilRobotSystem robotSystem)
    {
    }

    // Keeps the wrapped robot system, then reads each PROC of the module into an operation.
    public override List<COlpUtilRoboticOperation> Upload(COlpUtilRobotSystem robotSystem, string program)
    {
      WrapRobotSystem(ref robotSystem);
      m_robotSystem = robotSystem;
      List<COlpUtilRoboticOperation> ops = new List<COlpUtilRoboticOperation>();
      COlpUtilRoboticOperation op = null;
      foreach (string text in program.Split('\n'))
      {
        string line = text.Trim();
        if (line.StartsWith("PROC "))
        {
          op = new COlpUtilRoboticOperation(line.Substring(5).Split('(')[0].Trim());
        }
        else if (op == null || line == "" || line.StartsWith("!"))
        {
          continue;
        }
        else if (line.StartsWith("ENDPROC"))
        {
          COlpUtilLocationList locList = op.LocationList;
          m_robotSystem.WrapLocationList(ref locList);
          op.LocationList = locList;
          m_robotSystem.WrapRoboticOperation(ref op);
          ops.Add(op);
          op = null;
        }
        else if (line.StartsWith("Move"))
        {
          COlpUtilLocation loc = new COlpUtilLocation(line.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries)[1], Robot);
          m_robotSystem.WrapLocation(ref loc);
          op.LocationList.Add(loc);
        }
        else
        {
          COlpUtilRoboticCommand command = new COlpUtilRoboticCommand(line, this);
          m_robotSystem.WrapRoboticCommand(ref command);
          op.Commands.Add(command);
        }
      }
      return ops;
    }
  }
}
