/*
 * Turns unit names and state labels into display text by passing them as keys to the localization
 * manager together with one of two resource tables. Analog units are looked up by Name in the
 * AnalogUnits table. Binary, multi-state and single state labels all go through
 * LocalizeDigitalState and the DigitalUnits table.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using Reliable.BusinessDomains.SystemObjectProperties.Resources;
using Reliable.CrossCuttingServices.ApplicationLocalization;

namespace Reliable.BusinessDomains.SystemObjectProperties.Units
{
  public sealed class UnitLocalizer : IUnitLocalizer
  {
    /// <summary>
    /// Both resource managers are static, so every instance shares them. They read the named
    /// resource sets embedded in this class's assembly.
    /// </summary>
    private static readonly ResourceManager AnalogUnitResources = new ResourceManager("Reliable.BusinessDomains.SystemObjectProperties.Resources.AnalogUnits", typeof(UnitLocalizer).Assembly);
    private static readonly ResourceManager DigitalUnitResources = new ResourceManager("Reliable.BusinessDomains.SystemObjectProperties.Resources.DigitalUnits", typeof(UnitLocalizer).Assembly);
    private readonly ILocalizationManager localizationManager;

    public UnitLocalizer(ILocalizationManager localizationManager)
    {
      this.localizationManager = localizationManager;
    }

    public string GetLocalizeAnalogUnit(AnalogUnit unit)
    {
      return localizationManager.GetResource(AnalogUnitResources, unit.Name);
    }

    public IList<string> GetLocalizedBinaryUnits(BinaryUnit units)
    {
      // The result always has two entries, with State1's text first and State2's second, matching
      // GetStateKey's order.
      return new List<string>
                    {
                        LocalizeDigitalState(units.State1),
                        LocalizeDigitalState(units.State2)
                    };
    }

    public string GetLocalizedDigitalState(string state)
    {
      return LocalizeDigitalState(state);
    }

    /// <summary>
    /// The entries come out in the order of the states, duplicate states included.
    /// </summary>
    public IList<string> GetLocalizedMultiStateUnits(MultiStateUnit units)
    {
      return units.States
        .Select(state => LocalizeDigitalState(state))
        .ToList();
    }

    private string LocalizeDigitalState(string state)
    {
      return localizationManager.GetResource(DigitalUnitResources, state);
    }
  }
}
