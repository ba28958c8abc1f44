using ApplicationFramework.Concurrency;
using System;

[assembly: System.CLSCompliant(true)]
