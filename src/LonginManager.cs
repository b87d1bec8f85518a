/*
 * Declares an empty class with no members inside the test project.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Calvonia.Authority.Core.Model;
using Calvonia.Authority.Core.BLL.Crud.Impl;

namespace Calvonia.Authority.Test
{
    class LonginManager
    {
        
    }
}
