/*
 * Central table of UI constants grouped in nested static classes: surface, border, accent, team,
 * outcome, bar, element and text colours, row, font, size, spacing and metric values. Several
 * colours are derived from others (Team and Outcome reuse Accent, Text.Disabled reuses Muted), so
 * changing an accent moves those with it. Lighten and Darken scale RGB by a factor and keep alpha;
 * Lighten clamps each channel to 1, Darken does not.
 */
using Godot;

namespace Prisatra.UI;

// Design tokens: colours, fonts, sizes and spacing shared by the UI.
public static class UiTokens
{
    public static class Surface
    {
        public static readonly Color Window = new(0.075f, 0.078f, 0.086f);
        public static readonly Color Inner = new(0.11f, 0.114f, 0.129f, 0.9f);
        public static readonly Color Header = new(0.047f, 0.051f, 0.059f);
        public static readonly Color Slot = new(0.039f, 0.043f, 0.051f);
        public static readonly Color Input = new(0.035f, 0.039f, 0.047f);
        public static readonly Color Hud = new(0.063f, 0.067f, 0.075f, 0.6f);
        public static readonly Color Control = new(0.165f, 0.176f, 0.196f);
        public static readonly Color TabInactive = new(0.102f, 0.106f, 0.118f);
        public static readonly Color TabActive = new(0.145f, 0.153f, 0.173f);
        public static readonly Color Track = new(0f, 0f, 0f, 1f);
        public static readonly Color Silhouette = new(0.12f, 0.12f, 0.14f);
        /// <summary>
        /// Same RGB as Accent.GoldFilete with alpha 0.07, a faint gold wash.
        /// </summary>
        public static readonly Color StageFloor = new(Accent.GoldFilete, 0.07f);
        public static readonly Color Shadow = new(0f, 0f, 0f, 0.55f);
        public static readonly Color Scrim = new(0f, 0f, 0f, 0.7f);
        public static readonly Color ScrimDefeat = new(0.1f, 0.01f, 0.01f, 0.7f);
    }

    public static class Border
    {
        public static readonly Color Window = new(0.173f, 0.18f, 0.2f);
        public static readonly Color Control = new(0.173f, 0.18f, 0.2f);
        public static readonly Color Slot = new(0.133f, 0.141f, 0.157f);
        /// <summary>
        /// Border widths in pixels; the window border is twice the control border.
        /// </summary>
        public const int WindowWidth = 2;
        public const int ControlWidth = 1;
    }

    public static class Accent
    {
        public static readonly Color Gold = new(0.702f, 0.561f, 0.263f);
        public static readonly Color GoldFilete = new(0.761f, 0.616f, 0.298f);
        public static readonly Color GoldBright = new(0.918f, 0.702f, 0.031f);
        public static readonly Color Jade = new(0.639f, 0.902f, 0.208f);
        public static readonly Color Danger = new(0.498f, 0.114f, 0.114f);
        public static readonly Color DangerText = new(0.94f, 0.27f, 0.27f);
        public static readonly Color SuccessText = new(0.514f, 0.867f, 0.553f);
    }

    public static class Team
    {
        // Green marks friendly, red hostile.
        public static readonly Color Ally = Accent.Jade;
        public static readonly Color Enemy = Accent.DangerText;
    }

    public static class Outcome
    {
        // Result banner tints.
        public static readonly Color VictoryTint = Accent.Gold with { A = 0.05f };
        public static readonly Color DefeatTint = new(0.18f, 0.06f, 0.06f);
        // The play button's colours.
        public static readonly Color Play = Accent.GoldBright;
        /// <summary>
        /// Lighten with the default 1.15: R 0.918 becomes 1.056 and is clamped to 1, G 0.702
        /// becomes about 0.807, B 0.031 becomes about 0.036.
        /// </summary>
        public static readonly Color PlayHover = Lighten(Accent.GoldBright);
    }

    public static class Bar
    {
        // Status bar colours.
        public static readonly Color HpHigh = new(0.18f, 0.75f, 0.28f);
        public static readonly Color HpMid = new(0.95f, 0.75f, 0.1f);
        public static readonly Color HpLow = new(0.85f, 0.15f, 0.15f);
        /// <summary>
        /// Above 0.5 is high; exactly 0.5 down to 0.25 inclusive is mid; below 0.25 is low.
        /// Example: 0.5 gives HpMid, 0.2 gives HpLow. A NaN ratio fails both comparisons and also
        /// yields HpLow.
        /// </summary>
        public static Color Hp(float ratio) => ratio > 0.5f ? HpHigh : ratio >= 0.25f ? HpMid : HpLow;
        public static readonly Color Timer = Accent.GoldBright;
        public static readonly Color Shield = new(0.62f, 0.78f, 0.92f);
        public static readonly Color XpDeep = new(0.7f, 0.45f, 0.2f);
        public static readonly Color XpFill = Accent.Gold;
        public static readonly Color XpGained = new(1f, 0.94f, 0.7f);
        public static readonly Color Ap = Accent.GoldFilete;
        public static readonly Color Mp = new(0.45f, 0.75f, 0.85f);
    }

    public static class Element
    {
        // The five element hues.
        public static readonly Color Fire = new(0.94f, 0.35f, 0.24f);
        public static readonly Color Water = new(0.25f, 0.72f, 0.9f);
        public static readonly Color Ground = new(0.72f, 0.52f, 0.28f);
        public static readonly Color Wind = new(0.72f, 0.86f, 0.55f);
        public static readonly Color Neutral = new(0.55f, 0.6f, 0.68f);
    }

    public static class Text
    {
        public static readonly Color Ivory = new(0.957f, 0.937f, 0.886f);
        public static readonly Color Body = new(0.886f, 0.91f, 0.941f);
        public static readonly Color Muted = new(0.392f, 0.455f, 0.545f);
        public static readonly Color Dark = new(0.067f, 0.071f, 0.082f);
        /// <summary>
        /// Muted's RGB with alpha 0.45.
        /// </summary>
        public static readonly Color Disabled = new(Muted, 0.45f);
    }

    public static class Row
    {
        public const int Height = 32;
        /// <summary>
        /// Width in pixels of the label column in a row; Height is the row height.
        /// </summary>
        public const int LabelColumn = 168;
        public static readonly Color Even = new(0f, 0f, 0f, 0f);
        /// <summary>
        /// Odd rows get a 2.2 % white overlay and hovered rows 5.5 %, while even rows stay fully
        /// transparent.
        /// </summary>
        public static readonly Color Odd = new(1f, 1f, 1f, 0.022f);
        public static readonly Color Hover = new(1f, 1f, 1f, 0.055f);
    }

    public static class Font
    {
        /// <summary>
        /// Regular, Medium and Mono point at the same font file, and SemiBold and MonoBold share
        /// another, so changing one of these weights means editing each constant that uses the
        /// file.
        /// </summary>
        public const string Regular
            = "res://assets/fonts/JetBrainsMonoNerdFontPropo-Medium.ttf";
        public const string Medium
            = "res://assets/fonts/JetBrainsMonoNerdFontPropo-Medium.ttf";
        public const string SemiBold
            = "res://assets/fonts/JetBrainsMonoNerdFontPropo-Bold.ttf";
        public const string Bold
            = "res://assets/fonts/JetBrainsMonoNerdFontPropo-ExtraBold.ttf";
        public const string Mono
            = "res://assets/fonts/JetBrainsMonoNerdFontPropo-Medium.ttf";
        public const string MonoBold
            = "res://assets/fonts/JetBrainsMonoNerdFontPropo-Bold.ttf";
    }

    public static class FontSize
    {
        public const int Hint = 11;
        public const int Small = 12;
        public const int Body = 14;
        public const int Section = 16;
        public const int Title = 20;
        public const int Banner = 40;
        public const int Display = 56;
    }

    public static class Space
    {
        public const int Xs = 4;
        public const int Sm = 8;
        public const int Md = 12;
        public const int Lg = 16;
        public const int Xl = 24;
        public const int BodyH = 16;
        public const int BodyV = 12;
        public const int RowSeparation = 4;
        public const int FooterSeparation = 8;
    }

    public static class Metric
    {
        public const int HeaderHeight = 26;
        public const int CloseButton = 22;
        public const int SliderTrack = 18;
        public const int SliderChipWidth = 38;
        public const int StepperArrow = 22;
        public const int Swatch = 22;
        public const int Slot = 48;
        public const int PortraitMin = 56;
        public const int PortraitMax = 256;
        /// <summary>
        /// Width-to-height ratio for cards; a card 100 px tall is 78 px wide.
        /// </summary>
        public const float CardAspect = 0.78f;
        public const int RewardStageWidth = 720;
        public const int RewardXpBarHeight = 20;
        public const int RewardCardHeight = 92;
        public const int RewardCardBandHeight = 292;
        public const int RewardLootAreaHeight = 168;
    }

    // Lighten (clamped to 1 per channel) and darken helpers; alpha is kept.
    public static Color Lighten(Color color, float factor = 1.15f)
        => new(Mathf.Min(color.R * factor, 1f), Mathf.Min(color.G * factor, 1f),
            Mathf.Min(color.B * factor, 1f), color.A);

    /// <summary>
    /// No clamp is applied, so a factor above 1 can push channels past 1; alpha is left as it was.
    /// </summary>
    public static Color Darken(Color color, float factor = 0.85f)
        => new(color.R * factor, color.G * factor, color.B * factor, color.A);
}
