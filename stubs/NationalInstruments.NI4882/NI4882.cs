// Stand-in for the National Instruments NI-488.2 GPIB driver (served by no registry).
namespace NationalInstruments.NI4882 { }
