namespace SharedSamples
{
    public class SharedComponent
    {
        /// <summary>
        /// Returns the same constant text on every call, using no state.
        /// </summary>
        public string GetInfo()
        {
            return "Information only trusted callers should get.";
        }
    }
}
