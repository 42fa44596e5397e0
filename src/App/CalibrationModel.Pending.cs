// TEMPORARY, not part of the program: src/App/CalibrationModel.cs is not in the build yet (branch h-stitch
// brings it in). HardwareService.WriteFetchPosition takes its nested TaskItem, so this holds only the two
// members that method reads. Delete this file when CalibrationModel.cs comes in.
namespace Keyboard_GAP.App
{
    public class CalibrationModel
    {
        public class TaskItem
        {
            public int Index { get; set; }

            public float Position { get; set; }
        }
    }
}
