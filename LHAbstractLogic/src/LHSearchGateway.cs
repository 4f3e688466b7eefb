namespace LHAbstractLogic
{
    /// <summary>
    /// Lh search gateway.
    /// </summary>
    public class LHSearchGateway
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the name of the icon.
        /// </summary>
        /// <value>The name of the icon.</value>
        public string IconName { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHSearchGateway"/> class.
        /// </summary>
        public LHSearchGateway()
        {
            // Fixed placeholder name and icon; nothing here reads real gateway data.
            Name = "abcd";
            IconName = "login_4";
        }
    }
}
