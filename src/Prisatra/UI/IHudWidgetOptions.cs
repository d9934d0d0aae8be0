/*
 * Lets a type supply InteractionAction entries to show as HUD options.
 */
using System.Collections.Generic;
using Prisatra.Scenes;

namespace Prisatra.UI;

public interface IHudWidgetOptions
{
    IEnumerable<InteractionAction> GetHudOptions();
}
