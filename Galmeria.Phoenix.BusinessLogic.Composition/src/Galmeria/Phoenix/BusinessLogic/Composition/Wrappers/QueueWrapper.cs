namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    /// <summary>
    /// Queue contexts shared by the wrappers.
    /// </summary>
    public static class QueueWrapper
    {
        /// <summary>
        /// Context of broker events that carry no fitting session; they run in order with each other.
        /// </summary>
        public const string GLOBAL_CONTEXT = "GLOBAL";
    }
}
