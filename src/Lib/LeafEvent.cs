namespace RenreRen.Lib
{
    public class LeafEvent
    {
        /// <summary>
        /// Raised by a link control after it has opened its connection.
        /// </summary>
        public delegate void ConnectedHandler(object sender);
    }
}
