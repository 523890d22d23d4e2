// Stand-in for the maker's OLP library (TxEuOlpUtil): the generic uploader, application layer and program elements.
using System.Collections.Generic;
using System.IO;
using TxEuOlpUtil.Common;

namespace TxEuOlpUtil
{
  public abstract class COlpUtilApplicationLayer
  {
    protected COlpUtilRobotSystem m_robotSystem;

    public COlpUtilRobotSystem RobotSystem
    {
      get { return m_robotSystem; }
    }

    public COlpUtilRobot Robot
    {
      get { return m_robotSystem as COlpUtilRobot; }
    }

    public abstract List<COlpUtilRoboticOperation> Upload(COlpUtilRobotSystem robotSystem, string program);
  }
}

namespace TxEuOlpUtil.Setup
{
  public class CCoOlpUtilUpload
  {
    protected COlpUtilApplicationLayer m_app;

    public List<COlpUtilRoboticOperation> Upload(COlpUtilRobotSystem robotSystem, string fileName)
    {
      return m_app.Upload(robotSystem, File.ReadAllText(fileName));
    }
  }
}

namespace TxEuOlpUtil.Common
{
  public class COlpUtilRobotSystem
  {
    public virtual void WrapLocation(ref COlpUtilLocation loc)
    {
    }

    public virtual void WrapLocationList(ref COlpUtilLocationList locList)
    {
    }

    public virtual void WrapRoboticOperation(ref COlpUtilRoboticOperation robOp)
    {
    }

    public virtual void WrapRoboticCommand(ref COlpUtilRoboticCommand command)
    {
    }
  }

  public class COlpUtilRobot : COlpUtilRobotSystem
  {
  }

  public class COlpUtilLocation
  {
    private COlpUtilRobot m_robot;

    public COlpUtilLocation(string name, COlpUtilRobot robot)
    {
      Name = name;
      m_robot = robot;
    }

    public string Name { get; }

    public COlpUtilRobot GetRobot()
    {
      return m_robot;
    }
  }

  public class COlpUtilLocationList : List<COlpUtilLocation>
  {
  }

  public class COlpUtilRoboticOperation
  {
    public COlpUtilRoboticOperation(string name)
    {
      Name = name;
    }

    public string Name { get; }

    public COlpUtilLocationList LocationList { get; set; } = new COlpUtilLocationList();

    public List<COlpUtilRoboticCommand> Commands { get; } = new List<COlpUtilRoboticCommand>();
  }

  public class COlpUtilRoboticCommand
  {
    protected internal COlpUtilApplicationLayer m_app;

    public COlpUtilRoboticCommand(string text, COlpUtilApplicationLayer app)
    {
      Text = text;
      m_app = app;
    }

    public string Text { get; }
  }

  public class COlpUtilWorkToolOrFrame
  {
  }
}
