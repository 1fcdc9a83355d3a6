namespace galsaRio
{
    /// <summary>
    /// Handles everything PIREP related
    /// </summary>
    public class Pirep
    {
        /// <summary>
        /// Has no members yet.
        /// </summary>
        public Pirep()
        {
        }
    }
}
