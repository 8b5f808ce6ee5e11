namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Position of the banner and native express ad views.
    /// </summary>
    public enum AdPosition : int
    {
        /// <summary>
        /// Display at the top of the screen.
        /// </summary>
        Top = 0,

        /// <summary>
        /// Display at the bottom of the screen.
        /// </summary>
        Bottom = 1,

        /// <summary>
        /// Display at the top left of the screen.
        /// </summary>
        TopLeft = 2,

        /// <summary>
        /// Display at the top right of the screen.
        /// </summary>
        TopRight = 3,

        /// <summary>
        /// Display at the bottom left of the screen.
        /// </summary>
        BottomLeft = 4,

        /// <summary>
        /// Display at the bottom right of the screen.
        /// </summary>
        BottomRight = 5,
		
		/// <summary>
        /// Display at the center of the screen.
        /// </summary>
        Center = 6
    }

    /// <summary>
    /// Native ad format.
    /// </summary>
    public enum NativeAdType : int
    {
        /// <summary>
        /// An ad that renders using assets in the IL. The rendering is handled by the listener delegates.
        /// </summary>
        CustomTemplate = 0
    }

    /// <summary>
    /// Gender for demographic targeting.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Male.
        /// </summary>
        Male = 1,

        /// <summary>
        /// Female.
        /// </summary>
        Female = 2
    }
}
