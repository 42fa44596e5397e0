/*
 * Plain result holders that store the arrays they are given by reference, without copying them.
 * MatchResult bundles a ReturnMessage with position, angle, reliability and template-index arrays.
 * DetailResult holds a Length alongside X, Y and reliability arrays. TemplateMatchInfo reads only
 * Length when judging pass or fail.
 */
using LeBaiTu.AlgorithmLib.DataType;

namespace Keyboard_GAP.App.Material
{
    public class MatchResult
    {
        public MatchResult(ReturnMessage ret, PointLF[] positions, float[] angles, float[] reliabilities, int[] whichTemplate)
        {
            Ret = ret;
            Positions = positions;
            Angles = angles;
            Reliabilities = reliabilities;
            WhichTemplate = whichTemplate;
        }

        public ReturnMessage Ret { get; set; }
        public PointLF[] Positions { get; set; }
        public float[] Angles { get; set; }
        public float[] Reliabilities { get; set; }
        public int[] WhichTemplate { get; set; }
    }

    public class DetailResult
    {
        /// <summary>
        /// Length is stored as given and is never checked against the sizes of the arrays.
        /// </summary>
        public DetailResult(int length, int[] pnX, int[] pnY, float[] pfReliability)
        {
            Length = length;
            PnX = pnX;
            PnY = pnY;
            PfReliability = pfReliability;
        }
        public int Length { get; set; }
        public int[] PnX { get; set; }
        public int[] PnY { get; set; }
        public float[] PfReliability { get; set; }
    }
}
