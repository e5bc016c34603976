/*
 * Calls a method, reads a field and reads and writes a property through the fast reflection caches.
 */
using System;
using DSkin.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DSkin.Tests
{
    public class FastReflectionTests
    {
        /// <summary>
        /// The members cover each accessor kind: an instance field, a static field, a settable
        /// property, a get-only property and a method.
        /// </summary>
        public class Sample
        {
            public int Count = 7;

            public static int Total = 9;

            public string Name { get; set; }

            public int Size { get { return 3; } }

            public int Add(int a, int b)
            {
                return a + b;
            }
        }

        [Fact]
        public void MethodInvokerCallsTheMethod()
        {
            IMethodInvoker add = new MethodInvokerCache().Get(typeof(Sample).GetMethod("Add"));
            // Invoke returns the sum boxed as object, and Equal compares it with 5 by value.
            Assert.Equal(5, add.Invoke(new Sample(), 2, 3));
        }

        [Fact]
        public void FieldAccessorReadsTheField()
        {
            IFieldAccessor count = new FieldAccessorCache().Get(typeof(Sample).GetField("Count"));
            Assert.Equal(7, count.GetValue(new Sample()));
            // The static field is read with a null instance, through an accessor built directly
            // without a cache.
            Assert.Equal(9, new FieldAccessor(typeof(Sample).GetField("Total")).GetValue(null));
        }

        [Fact]
        public void PropertyAccessorWritesAndReadsTheProperty()
        {
            Sample sample = new Sample();
            IPropertyAccessor name = new PropertyAccessorCache().Get(typeof(Sample).GetProperty("Name"));
            name.SetValue(sample, "x");
            Assert.Equal("x", sample.Name);
            Assert.Equal("x", name.GetValue(sample));
        }

        [Fact]
        public void SetValueWithoutSetterThrows()
        {
            PropertyAccessor size = new PropertyAccessor(typeof(Sample).GetProperty("Size"));
            // Size has only a getter, so SetValue throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => size.SetValue(new Sample(), 4));
        }

        [Fact]
        public void CacheReturnsTheSameInstanceForAKey()
        {
            MethodInvokerCache cache = new MethodInvokerCache();
            // The second Get finds the entry stored by the first call and returns it without
            // calling Create again.
            Assert.Same(cache.Get(typeof(Sample).GetMethod("Add")), cache.Get(typeof(Sample).GetMethod("Add")));
        }
    }
}
