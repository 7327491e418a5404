using Toolbox.Docking.Api.Control;

namespace Toolbox.Docking.Api.Objects.Metabolism
{
    /// <summary>
    /// Module tunning generation products.
    /// </summary>
    public interface ITbMetabolism : ITbObject
    {
        /// <summary>
        /// Current invocation context alternative.
        /// </summary>
        /// <param name="target">Chemical for context.</param>
        /// <returns>Count of alternatives.</returns>
        int AlternativeObserved(ITbBasket target);

        /// <summary>
        /// Read product/s for some chemical and some context alternative.
        /// </summary>
        /// <param name="target">Chemical</param>
        /// <param name="alternativeObserved">Alternative</param>
        /// <returns><see cref="MetabolResult"/></returns>
        MetabolResult GetProducts(ITbBasket target, int alternativeObserved);
    }
}
