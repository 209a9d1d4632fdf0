/*
 * Tests the update error helpers: converting a Win32 error code to an update error number,
 * wrapping error data as an exception, building localization keys, and mapping legacy update
 * method codes to UpdateMethod values.
 */
using System;
using Fenberia.Data.Consts;
using Fenberia.Data.Enums;
using Fenberia.Data.Models.Update;
using Xunit;

namespace Fenberia.Data.Tests
{
    public class UpdateErrorTests
    {
        [Theory]
        [InlineData(112, true, 13)]
        [InlineData(39, true, 13)]
        [InlineData(183, false, 0)]
        public void ConvertWin32ErrorToUpdateError(int win32Error, bool converted, int updateError)
        {
            Assert.Equal(converted, Win32ErrorConverter.ConvertWin32ErrorToUpdateError(win32Error, out var result));
            // When a code has no mapping, the call returns false and the out value is 0.
            Assert.Equal(updateError, result);
        }

        [Fact]
        public void ToException_PacksCodeAndMessageAndKeepsInnerException()
        {
            var inner = new InvalidOperationException();

            var exception = new UpdateErrorData(13, "disk full", inner).ToException();

            // The message has the fixed form "Code <number> Message <text>".
            Assert.Equal("Code 13 Message disk full", exception.Message);
            Assert.Same(inner, exception.InnerException);
        }

        [Fact]
        public void ErrorL10NKey_IsPrefixAndNumber()
        {
            // The key is the prefix joined to the enum's numeric value; ERROR_CANNOT_RUN_GAME is
            // 8, giving "Err_8".
            Assert.Equal("Err_8", ErrorL10NKeyFactory.Create("Err_", CysaNoError.ERROR_CANNOT_RUN_GAME));
        }

        [Theory]
        [InlineData(LegacyUpdateMethodCode.Lineage2, UpdateMethod.UpdateSystem4)]
        [InlineData(LegacyUpdateMethodCode.Unified3, UpdateMethod.UpdateSystem4)]
        [InlineData(LegacyUpdateMethodCode.Lineage, UpdateMethod.Lineage)]
        [InlineData(LegacyUpdateMethodCode.Unified, UpdateMethod.NotSupported)]
        public void ToUpdateMethod(LegacyUpdateMethodCode code, UpdateMethod expected)
        {
            // Different legacy codes can map to one method, as Lineage2 and Unified3 both do to
            // UpdateSystem4, and Unified gives NotSupported rather than throwing.
            Assert.Equal(expected, code.ToUpdateMethod());
        }
    }
}
