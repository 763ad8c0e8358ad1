namespace Mitevex.Core.SoilSampling
{
    /// <summary>
    /// Row and column of a cell in the grid matrix. Two indexes are equal when row and column
    /// match, so points built apart can be matched to the same cell.
    /// </summary>
    public class Index
    {
        public int RowNumber { get; set; }
        public int ColNumber { get; set; }

        public Index()
        {
        }

        public Index(int rowNumber, int colNumber)
        {
            RowNumber = rowNumber;
            ColNumber = colNumber;
        }

        public override bool Equals(object obj)
        {
            var other = obj as Index;
            return other != null && other.RowNumber == RowNumber && other.ColNumber == ColNumber;
        }

        public override int GetHashCode()
        {
            return (RowNumber * 397) ^ ColNumber;
        }

        public static bool operator ==(Index left, Index right)
        {
            if (ReferenceEquals(left, right))
            {
                return true;
            }
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
            {
                return false;
            }
            return left.Equals(right);
        }

        public static bool operator !=(Index left, Index right)
        {
            return !(left == right);
        }
    }
}
