namespace zalvaNex
{
    /// <summary>
    /// The manual window opened from the chapel item: the same help pages as Manual.
    /// </summary>
    public class ManualChapel : Manual
    {
        public ManualChapel()
        {
            this.Name = "ManualChapel";
        }
    }
}
