/// <summary>
/// Three button colors, numbered by default: RED 0, GREEN 1, YELLOW 2.
/// </summary>
public enum ButtonColor
    {
        RED,GREEN,YELLOW
    };
