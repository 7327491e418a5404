using System.Collections.Generic;

using Toolbox.Docking.Api.Control;

namespace Toolbox.Docking.Api.Objects
{
    /// <summary>
    /// Support options. Sort of returned lists is preserved when any list is available in applied form.
    /// </summary>
    public interface ITbObjectFactoryTunable: ITbObjectFactory
    {

        /// <summary>
        /// Path of page for specification of tunable options. This modul accept TbOptions and return string. Zero length text means cancel.
        /// </summary>
        string ClientOptionsModule { get; }

        /// <summary>
        /// Default of options for context. Can include calculation pattern too.
        /// </summary>
        /// <param name="task">Context of request.</param>
        /// <returns>Valid options.</returns>
        string GetDefaultOptions(ITbWorkTask task);

        /// <summary>
        /// Redact options to nice rendered form.
        /// </summary>
        /// <param name="options">Option stored in applied options.</param>
        /// <returns>Non empty enumerable of some objects with reasonable ToString method.</returns>
        IReadOnlyList<string> FormatOptions(string options);
    }
}
