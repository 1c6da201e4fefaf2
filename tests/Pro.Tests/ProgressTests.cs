/*
 * Checks that progress built from two zero counts reports a zero percentage and a zero time
 * estimate.
 */
using System;
using Pro.Events;
using Xunit;

namespace Pro.Tests
{
  public class ProgressTests
  {
    [Fact]
    public void ProgressOfAnEmptyWorkSetHasNoPercentageNorEstimate()
    {
      ProgressEventArgs progress = new ProgressEventArgs(0, 0, TimeSpan.FromSeconds(5));

      Assert.Equal(0m, progress.Percentage);
      Assert.Equal(TimeSpan.Zero, progress.EstimatedTime);
    }
  }
}
