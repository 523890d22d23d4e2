/*
 * Checks the uploader that the AbbRapid assembly registers for "Abb-Rapid" and that assembly's
 * wrapper types. The first test writes a small module to a temp file, uploads it through the
 * registered uploader, and expects the operation, location list, locations, robots and commands to
 * come back as AbbRapid wrapper types. The second expects a robot system that is not a robot to be
 * kept as given, and an already wrapped location to pass through WrapLocation unchanged. The third
 * builds a location list from mixed study objects and expects only the location operations, in
 * order, each tied to the app's robot.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using AbbRapid.Common;
using AbbRapid.Upload;
using Tecnomatix.Engineering;
using TxEuOlpUtil.Common;
using TxEuOlpUtil.Setup;
using Xunit;

namespace AbbRapid.Tests
{
  public class CAbbRapidTests
  {
    /// <summary>
    /// Lets a TxObjectList hold location operations without a running host, with a settable Name so
    /// each instance can be told apart.
    /// </summary>
    private class CLocationOperation : ITxRoboticLocationOperation
    {
      public string Name { get; set; }
    }

    [Fact]
    public void RegisteredUploaderWrapsTheUploadedModule()
    {
      // Single throws unless exactly one type carries the attribute with "Abb-Rapid", so a missing
      // or duplicate registration fails the test here.
      Type type = Assembly.Load("AbbRapid").GetTypes()
        .Single(t => t.GetCustomAttribute<TxRoboticProgramUploaderAttribute>()?.ControllerName == "Abb-Rapid");
      string path = Path.GetTempFileName();
      // The module has one PROC named main, with a comment line, two Move instructions to p10 and
      // p20 (the second written without spaces after its commas) and one other instruction, which
      // the assertions below expect to become two locations and one command.
      File.WriteAllText(path, "MODULE M\nPROC main()\n  ! pick\n  MoveJ p10, v1000, z50, tool0;\n  SetDO do1, 1;\n  MoveL p20,v100,fine,tool0;\nENDPROC\nENDMODULE\n");
      // CreateInstance needs a public parameterless constructor, and the cast throws unless the
      // registered type derives from CCoOlpUtilUpload.
      CCoOlpUtilUpload uploader = (CCoOlpUtilUpload)Activator.CreateInstance(type);
      // Upload is given the file path, not its text, and Assert.Single fails unless exactly one
      // operation comes back.
      CApAbbRapidRoboticOperation op = Assert.IsType<CApAbbRapidRoboticOperation>(Assert.Single(uploader.Upload(new COlpUtilRobot(), path)));
      File.Delete(path);
      Assert.Equal("main", op.Name);
      Assert.IsType<CApAbbRapidLocationList>(op.LocationList);
      // Only the target of each Move is expected as a location name, in module order; tool0,
      // speeds and zones are not.
      Assert.Equal(new[] { "p10", "p20" }, op.LocationList.Select(loc => loc.Name));
      // Each location must be wrapped and must carry a wrapped robot rather than the plain
      // COlpUtilRobot passed to Upload.
      Assert.All(op.LocationList, loc => Assert.IsType<CApAbbRapidRobot>(Assert.IsType<CApAbbRapidLocation>(loc).GetRobot()));
      // The command is expected trimmed of its indentation but otherwise as written, semicolon
      // included.
      Assert.Equal("SetDO do1, 1;", Assert.IsType<CApAbbRapidRoboticCommand>(Assert.Single(op.Commands)).Text);
    }

    [Fact]
    public void OtherRobotSystemsAndWrappedLocationsAreNotWrappedAgain()
    {
      CApAbbRapidUpload app = new CApAbbRapidUpload();
      COlpUtilRobotSystem robotSystem = new COlpUtilRobotSystem();
      // An empty program yields no operations, so this call only sets the robot system.
      app.Upload(robotSystem, "");
      Assert.Same(robotSystem, app.RobotSystem);
      // The system passed is not a COlpUtilRobot, so Robot is expected to be null.
      Assert.Null(app.Robot);

      COlpUtilLocation wrapped = new CApAbbRapidLocation(new COlpUtilLocation("p1", null));
      COlpUtilLocation loc = wrapped;
      // Wrapping an already wrapped location is expected to return the same reference, so repeated
      // wrapping does not nest.
      new CApAbbRapidRobot(new COlpUtilRobot()).WrapLocation(ref loc);
      Assert.Same(wrapped, loc);
    }

    [Fact]
    public void LocationListIsBuiltFromTheStudysLocationOperations()
    {
      CApAbbRapidUpload app = new CApAbbRapidUpload();
      // The list constructor below reads app.Robot, which is only set once Upload has stored a
      // robot system.
      app.Upload(new COlpUtilRobot(), "");
      // The string in the middle is not a location operation and is expected to be skipped.
      TxObjectList objects = new TxObjectList { new CLocationOperation { Name = "via1" }, "no location", new CLocationOperation { Name = "via2" } };
      CApAbbRapidLocationList list = new CApAbbRapidLocationList(objects, app);
      Assert.Equal(new[] { "via1", "via2" }, list.Select(loc => loc.Name));
      // Each location's robot is expected to be the very instance app.Robot returns.
      Assert.All(list, loc => Assert.Same(app.Robot, Assert.IsType<CApAbbRapidLocation>(loc).GetRobot()));
    }
  }
}
