/*
 * Carries one item's inspection outcome: its serial, a pass flag each for the gap, character and
 * label checks, the workstation number, and a completion flag.
 */
using LeBaiTu.Imaging.GDI;

namespace Keyboard_GAP.App
{
    public class InspectResult
    {
        public string Sn {
            get;set;
        }

        public bool GapResult {
            get;set;
        }

        public bool CharacterResult {
            get;set;
        }

        public bool LabelResult {
            get;set;
        }      

        public int WorkStation
        {
            get; set;
        }

        public bool IsComplete {
            get;set;
        }
    }
}
