using Toolbox.Docking.Api.Chemical;

namespace Toolbox.Docking.Api.Control;

/// <summary>
/// Definition of the process query.
/// </summary>
public interface ITbBasket
{
  /// <summary>
  /// See ITbWorkTask.
  /// </summary>
  ITbWorkTask WorkTask { get; }

  /// <summary>
  /// Current chemical state.
  /// </summary>
  Chemical.Chemical Chemical { get; }

  /// <summary>
  /// Target chemical.
  /// </summary>
  Chemical.Chemical TargetChemical { get; }

  /// <summary>
  /// Clone this basket and store supplied chemical.
  /// Both current chemical and target chemical will be identical.
  /// </summary>
  /// <param name="newWorkChem">A new work chemical (target chemical will be equal).</param>
  /// <returns>A new basket that remebers supplied chemicals.</returns>
  ITbBasket SubBasket(Chemical.Chemical newWorkChem);

  /// <summary>
  /// Clone this basket and store supplied chemical, and a target chemical.
  /// </summary>
  /// <param name="newWorkChem">A new work chemical.</param>
  /// <param name="explicitTargetChem">A new target chemical</param>
  /// <returns>A new basket that remembers supplied chemicals.</returns>
  ITbBasket SubBasket(Chemical.Chemical newWorkChem, Chemical.Chemical explicitTargetChem);
}
