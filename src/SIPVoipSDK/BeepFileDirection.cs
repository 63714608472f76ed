namespace SIPVoipSDK {
    
    
    /// <summary>
    /// Enumerates conferencing end points that can receive beep sounds
    /// </summary>
    public enum BeepFileDirection {
        
        /// <summary>
        /// Beep sounds will be outputed to sound device A
        /// </summary>
        eLocalOnly = 1,
        
        /// <summary>
        /// Beep sounds will be browadcasted over audio channel
        /// </summary>
        eRemoteOnly = 2,
        
        /// <summary>
        /// Beep sounds will be outputed to sound device A and browadcasted over audio channel
        /// </summary>
        eBoth = 3,
    }
}
