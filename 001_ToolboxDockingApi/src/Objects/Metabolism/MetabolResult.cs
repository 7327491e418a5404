using System;
using System.Collections.Generic;
using System.Linq;

namespace Toolbox.Docking.Api.Objects.Metabolism
{
  [Serializable]
  public sealed class MetabolResult
  {
    /// <summary>
    /// List of products
    /// </summary>
    public IReadOnlyList<string> Products => _products ?? NoProducts;

    /// <summary>
    /// The shared empty lists are never changed, so one instance can serve every result.
    /// </summary>
    private static readonly IReadOnlyList<string> NoProducts = new List<string>();
    private readonly IReadOnlyList<string>? _products;

    /// <summary>
    /// List of products quantities [%]
    /// </summary>
    public IReadOnlyList<float?> ProductsQuantities => _productsQuantities ?? NoProductsQ;

    private static readonly IReadOnlyList<float?> NoProductsQ = new List<float?>();
    private readonly IReadOnlyList<float?>? _productsQuantities;

    /// <summary>
    /// Remarks (shoud contain if there occured some problem)
    /// </summary>
    public readonly string Remark;

    /// <summary>
    /// Orriginal substance quantity [%]
    /// </summary>
    public readonly float? ParentQuantity;

    /// <summary>
    /// Builds result given error
    /// </summary>
    /// <param name="problem">Error comment</param>
    public MetabolResult(string problem)
    {
      _products = NoProducts;
      _productsQuantities = NoProductsQ;
      Remark = problem ?? string.Empty;
    }

    /// <summary>
    /// Builds result intended to contain information about resulting metabolites & their quantities.
    /// </summary>
    /// <param name="parentQuantity">The orriginal chemical quantity</param>
    /// <param name="products">List of products</param>
    /// <param name="productsQuantities">List of products quantities</param>
    public MetabolResult(float? parentQuantity, IEnumerable<string> products, IEnumerable<float?> productsQuantities)
    {
      Remark = string.Empty;
      ParentQuantity = parentQuantity;

      // The products list is copied before the check, so a missing quantities list still throws.
      if (products != null)
      {
        _products = new List<string>(products);
        if (productsQuantities == null)
          throw new System.ArgumentException("Metabolism products but not quantities!");
      }
      else
        _products = null;

      if (productsQuantities != null)
      {
        _productsQuantities = new List<float?>(productsQuantities);
        if (products == null)
          throw new System.ArgumentException("Metabolism quantities but not products!");
        // Compares the copied lists, so sequences that can be read only once are counted just
        // once.
        if (Products.Count != ProductsQuantities.Count)
          throw new System.ArgumentException("Metabolism products and quantities count not match!");
      }
      else
        _productsQuantities = null;
    }
  }
}
