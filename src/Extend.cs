namespace AVL02ConfigSoft
{
    /// <summary>
    /// The eight bits of the extend byte, as the last read left them.
    /// </summary>
    public class Extend
    {
        public bool Extend_0 { get; set; }
        public bool Extend_1 { get; set; }
        public bool Extend_2 { get; set; }
        public bool Extend_3 { get; set; }
        public bool Extend_4 { get; set; }
        public bool Extend_5 { get; set; }
        public bool Extend_6 { get; set; }
        public bool Extend_7 { get; set; }
    }
}
