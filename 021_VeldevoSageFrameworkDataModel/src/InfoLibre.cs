namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Free field (information libre) of a Sage record: its name, type, size, value, and whether
    /// Sage computes it.
    /// </summary>
    public class InfoLibre
    {
        public InfoLibre()
        {
        }

        public InfoLibre(string name, TypeInfoLibre type, int size, bool estCalculee, object value)
        {
            Name = name;
            Type = type;
            Size = size;
            EstCalculee = estCalculee;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
        public TypeInfoLibre Type { get; set; }
        public int Size { get; set; }
        public bool EstCalculee { get; set; }

        public InfoLibre Clone()
        {
            return (InfoLibre)MemberwiseClone();
        }
    }
}
