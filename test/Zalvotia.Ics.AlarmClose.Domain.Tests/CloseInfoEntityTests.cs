/*
 * Tests CloseInfoEntity<Guid> through the private Alarm subclass. One test checks that constructor
 * values come back through Id and the ICloseInfo view. A theory builds texts of set lengths and
 * compares the validation outcome and failing member names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;
using Zalvotia.Ics.AlarmClose.Infos;

namespace Zalvotia.Ics.AlarmClose;

public class CloseInfoEntityTests
{
    /// <summary>
    /// Stands for a caller's alarm entity.
    /// </summary>
    private class Alarm(Guid id, bool isClosed, DateTime? closeTime, Guid? closerId, string closerName, string problemReason, string treatmentMethod, string processingResults)
        : CloseInfoEntity<Guid>(id, isClosed, closeTime, closerId, closerName, problemReason, treatmentMethod, processingResults);

    [Fact]
    public void Entity_keeps_its_close_details_as_ICloseInfo()
    {
        var (id, time, closerId) = (Guid.NewGuid(), DateTime.Now, Guid.NewGuid());
        var alarm = new Alarm(id, true, time, closerId, "Li Wei", "drift", "recalibrated", "normal");
        ICloseInfo info = alarm;

        Assert.Equal(id, alarm.Id);
        // Comparing one tuple lets a single assertion cover all seven values.
        Assert.Equal((true, time, closerId, "Li Wei", "drift", "recalibrated", "normal"),
            (info.IsClosed, info.CloseTime, info.CloserId, info.CloserName, info.ProblemReason, info.TreatmentMethod, info.ProcessingResults));
    }

    /// <summary>
    /// Rows: 64 and 2048 pass; -1 yields nulls and passes; 65 breaks only CloserName; 2049 breaks
    /// all three text fields, expected in this order.
    /// </summary>
    [Theory]
    [InlineData(64, 2048, "")]
    [InlineData(-1, -1, "")]
    [InlineData(65, 2048, "CloserName")]
    [InlineData(64, 2049, "ProblemReason,TreatmentMethod,ProcessingResults")]
    public void MaxLength_limits_hold_under_validation(int nameLength, int textLength, string invalid)
    {
        // A negative length gives null instead of a string.
        string Text(int length) => length < 0 ? null : new string('x', length);
        var alarm = new Alarm(Guid.NewGuid(), false, null, null, Text(nameLength), Text(textLength), Text(textLength), Text(textLength));
        var results = new List<ValidationResult>();

        // Validation must succeed exactly when no invalid member is expected.
        Assert.Equal(invalid == "", Validator.TryValidateObject(alarm, new ValidationContext(alarm), results, true));
        // Joins the member names of every result, so the 65 row yields "CloserName".
        Assert.Equal(invalid, string.Join(",", results.SelectMany(r => r.MemberNames)));
    }
}
