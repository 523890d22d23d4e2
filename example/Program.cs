// Does the host's part: finds the uploader registered for "Abb-Rapid" and uploads the module named on the command line.
using System;
using System.Linq;
using System.Reflection;
using Tecnomatix.Engineering;
using TxEuOlpUtil.Common;
using TxEuOlpUtil.Setup;

Type type = Assembly.Load("AbbRapid").GetTypes()
  .Single(t => t.GetCustomAttribute<TxRoboticProgramUploaderAttribute>()?.ControllerName == "Abb-Rapid");
CCoOlpUtilUpload uploader = (CCoOlpUtilUpload)Activator.CreateInstance(type);
foreach (COlpUtilRoboticOperation op in uploader.Upload(new COlpUtilRobot(), args[0]))
{
  Console.WriteLine(op.GetType().Name + " " + op.Name);
  foreach (COlpUtilLocation loc in op.LocationList)
  {
    Console.WriteLine("  " + loc.GetType().Name + " " + loc.Name + " of " + loc.GetRobot().GetType().Name);
  }
  foreach (COlpUtilRoboticCommand command in op.Commands)
  {
    Console.WriteLine("  " + command.GetType().Name + " " + command.Text);
  }
}
