-- AUXDatabase: the program's data (Access/Jet AUXDatabase.mdb in the original), kept as SQL and
-- made into an SQLite file named AUXDatabase.mdb in the output folder by the build. The program
-- reaches it through stubs/JetOleDb. Rules: text compares without case as in Jet (COLLATE NOCASE);
-- Yes/No columns are BOOLEAN holding 0/1; hex code columns are TEXT NOT NULL and hold digit-only
-- single-bit codes (1, 2, 4, 8, 10, 20, 40, 80), read as decimal by the selection screen and as
-- hex by the queries. The seed agrees with the VCU stand-in (stubs/VcuStandIn).

CREATE TABLE tblParameterAnalogConfig (
    Srno INTEGER,
    System TEXT COLLATE NOCASE,
    ParameterName TEXT COLLATE NOCASE,
    ParameterDescription TEXT COLLATE NOCASE,
    APCategory TEXT COLLATE NOCASE,
    ParameterCode TEXT COLLATE NOCASE NOT NULL,
    IsNegative BOOLEAN NOT NULL DEFAULT 0,
    divisor INTEGER NOT NULL DEFAULT 1,
    APSequenceOrder INTEGER
);

CREATE TABLE tblParameterDigitalConfig (
    Srno INTEGER,
    System TEXT COLLATE NOCASE,
    ParameterName TEXT COLLATE NOCASE,
    ParameterDescription TEXT COLLATE NOCASE,
    APCategory TEXT COLLATE NOCASE,
    ParameterCode TEXT COLLATE NOCASE NOT NULL,
    GroupValue TEXT COLLATE NOCASE,
    GroupCode TEXT COLLATE NOCASE NOT NULL,
    ParamType TEXT COLLATE NOCASE,
    Sequence INTEGER,
    LinkedPanel INTEGER,
    PanelName TEXT COLLATE NOCASE,
    DPSequenceOrder INTEGER
);

CREATE TABLE tblDefaultParameters (
    ParameterName TEXT COLLATE NOCASE,
    System TEXT COLLATE NOCASE,
    Graph TEXT COLLATE NOCASE,
    parameterType TEXT COLLATE NOCASE,
    ParamGroup TEXT COLLATE NOCASE
);

CREATE TABLE TblParameterDashboardView (
    Graph TEXT COLLATE NOCASE,
    SelectedParameters TEXT COLLATE NOCASE,
    ParameterType TEXT COLLATE NOCASE,
    ParamGroup TEXT COLLATE NOCASE,
    ParamOrigName TEXT COLLATE NOCASE,
    System TEXT COLLATE NOCASE
);

CREATE TABLE TblParameterStateMultiView (
    Graph TEXT COLLATE NOCASE,
    SelectedParameters TEXT COLLATE NOCASE,
    ParameterType TEXT COLLATE NOCASE,
    ParamGroup TEXT COLLATE NOCASE,
    ParamOrigName TEXT COLLATE NOCASE,
    System TEXT COLLATE NOCASE,
    ParameterCode TEXT COLLATE NOCASE,
    ParamGroupValue TEXT COLLATE NOCASE
);

CREATE TABLE TblParameterStateMultiGraph (
    Graph TEXT COLLATE NOCASE,
    ParameterName TEXT COLLATE NOCASE
);

CREATE TABLE tblFaultInfo (
    FaultNo INTEGER,
    System TEXT COLLATE NOCASE,
    RDSOFaultCode TEXT COLLATE NOCASE,
    SubSystem TEXT COLLATE NOCASE,
    FaultDescriptionForHMI TEXT COLLATE NOCASE
);

CREATE TABLE tblFaultTableCol (
    Sno INTEGER,
    ColName TEXT COLLATE NOCASE,
    ColHeader TEXT COLLATE NOCASE
);

CREATE TABLE tblCriticalParamInfo (
    SNo INTEGER,
    tag TEXT COLLATE NOCASE,
    status TEXT COLLATE NOCASE,
    Bytes INTEGER,
    MultiplicationFactor DOUBLE,
    IsNegative BOOLEAN NOT NULL DEFAULT 0
);

CREATE TABLE tblCriticalDigitalParamStatus (
    SNO INTEGER,
    tag TEXT COLLATE NOCASE
);

CREATE TABLE tblEnergyConsumption (
    ParameterName TEXT COLLATE NOCASE,
    BytePosition INTEGER,
    MultiplicationFactor DOUBLE,
    DisplayType TEXT COLLATE NOCASE
);

CREATE TABLE tblVcuOnDemandParameter (
    ParameterID INTEGER,
    ScreenName TEXT COLLATE NOCASE,
    ParameterDesc TEXT COLLATE NOCASE
);

CREATE TABLE tblParameterConfig (
    System TEXT COLLATE NOCASE,
    configparacode INTEGER,
    configparatag TEXT COLLATE NOCASE,
    Editable BOOLEAN NOT NULL DEFAULT 1,
    maxvalue INTEGER,
    minvalue INTEGER
);

CREATE TABLE tblTraceInfo (
    System TEXT COLLATE NOCASE,
    Tag TEXT COLLATE NOCASE,
    status TEXT COLLATE NOCASE
);

CREATE TABLE tblTraceStatus (
    System TEXT COLLATE NOCASE,
    Tag TEXT COLLATE NOCASE,
    status TEXT COLLATE NOCASE
);

-- Graphical View, first tab (VCU1). ParameterDescription = ParameterName: the checkbox text is
-- saved as ParamOrigName and the graph joins it back to ParameterName. The codes of one category
-- add up to one request byte; APSequenceOrder n for AP<n>.
INSERT INTO tblParameterAnalogConfig (Srno, System, ParameterName, ParameterDescription, APCategory, ParameterCode, IsNegative, divisor, APSequenceOrder) VALUES
(1,  'VCU1', 'ActualSpeed',     'ActualSpeed',     'AP1', '1',  0, 10, 1),
(2,  'VCU1', 'ReferenceSpeed',  'ReferenceSpeed',  'AP1', '2',  0, 10, 1),
(3,  'VCU1', 'AxleSpeed',       'AxleSpeed',       'AP1', '4',  0, 10, 1),
(4,  'VCU1', 'TractiveEffort',  'TractiveEffort',  'AP2', '1',  1, 10, 2),
(5,  'VCU1', 'BrakingEffort',   'BrakingEffort',   'AP2', '2',  0, 10, 2),
(6,  'VCU1', 'PrimaryVoltage',  'PrimaryVoltage',  'AP3', '1',  0, 1,  3),
(7,  'VCU1', 'PrimaryCurrent',  'PrimaryCurrent',  'AP3', '2',  0, 1,  3),
(8,  'VCU1', 'DCLinkVoltage',   'DCLinkVoltage',   'AP3', '4',  0, 1,  3),
(9,  'VCU1', 'BatteryVoltage',  'BatteryVoltage',  'AP3', '8',  0, 10, 3),
(10, 'VCU1', 'MotorTemp1',      'MotorTemp1',      'AP4', '10', 0, 1,  4),
(11, 'VCU1', 'MotorTemp2',      'MotorTemp2',      'AP4', '20', 0, 1,  4);

-- One status byte per DP category (GroupValue 1, GroupCode 1); Sequence is the 0-based index the
-- graph reads in the bits of that byte (clsMessageFormat.DecimalToBinaryArray). DPSequenceOrder n
-- for DP<n>.
INSERT INTO tblParameterDigitalConfig (Srno, System, ParameterName, ParameterDescription, APCategory, ParameterCode, GroupValue, GroupCode, ParamType, Sequence, DPSequenceOrder) VALUES
(1,  'VCU1', 'Cab1Active',        'Cab1Active',        'DP1', '1', '1', '1', 'DIGITAL', 0, 1),
(2,  'VCU1', 'Cab2Active',        'Cab2Active',        'DP1', '1', '1', '1', 'DIGITAL', 1, 1),
(3,  'VCU1', 'PantographUp',      'PantographUp',      'DP1', '1', '1', '1', 'DIGITAL', 2, 1),
(4,  'VCU1', 'PantographDown',    'PantographDown',    'DP1', '1', '1', '1', 'DIGITAL', 3, 1),
(5,  'VCU1', 'MainBreakerOn',     'MainBreakerOn',     'DP1', '1', '1', '1', 'DIGITAL', 4, 1),
(6,  'VCU1', 'TractionInterlock', 'TractionInterlock', 'DP2', '1', '1', '1', 'DIGITAL', 0, 2),
(7,  'VCU1', 'DirectionForward',  'DirectionForward',  'DP2', '1', '1', '1', 'DIGITAL', 1, 2),
(8,  'VCU1', 'DirectionReverse',  'DirectionReverse',  'DP2', '1', '1', '1', 'DIGITAL', 2, 2),
(9,  'VCU1', 'BrakeReleased',     'BrakeReleased',     'DP2', '1', '1', '1', 'DIGITAL', 3, 2),
(10, 'VCU1', 'EmergencyBrake',    'EmergencyBrake',    'DP2', '1', '1', '1', 'DIGITAL', 4, 2),
(11, 'VCU1', 'SimulationMode',    'SimulationMode',    'DP2', '1', '1', '1', 'DIGITAL', 5, 2);

-- View Loco Parameters: one critical record. An Analog field starts at frame byte SNo + 4;
-- System_Status holds the 32 status bits named in tblCriticalDigitalParamStatus. Record_Status
-- has the lowest SNo, so it is the first value column, the one the processing step reads.
INSERT INTO tblCriticalParamInfo (SNo, tag, status, Bytes, MultiplicationFactor, IsNegative) VALUES
(8,  'Record_Status',     'Analog',  1, 1,     0),
(9,  'Loco_Speed',        'Analog',  2, 0.1,   0),
(11, 'Tractive_Effort',   'Analog',  2, 0.1,   1),
(13, 'Motor_Temperature', 'Analog',  1, 1,     1),
(14, 'Energy_Consumed',   'Analog',  4, 0.001, 0),
(18, 'System_Status',     'Digital', 4, 1,     0);

INSERT INTO tblCriticalDigitalParamStatus (SNO, tag) VALUES
(1, 'Cab1Active'), (2, 'Cab2Active'), (3, 'PantographUp'), (4, 'PantographDown'),
(5, 'MVCBOn'), (6, 'EmgStopShutDown'), (7, 'PressureSwitchEmgBk'), (8, 'DriversDirection1'),
(9, 'DriversDirection2'), (10, 'TractionInterlock'), (11, 'MaxTELimit'), (12, 'FailMode'),
(13, 'BrakeElectronicsOK'), (14, 'EmgVigilanceBrake'), (15, 'SS02Off'), (16, 'SS03Off'),
(17, 'EmgMode'), (18, 'SimulationMode'), (19, 'CommandPan1'), (20, 'CommandPan2'),
(21, 'PressureSwitchPan1'), (22, 'PressureSwitchPan2'), (23, 'PressureSwitchBrakeCyl1'), (24, 'PressureSwitchBrakeCyl2'),
(25, 'VigilanceControl'), (26, 'ContactorCompr1'), (27, 'ContactorCompr2'), (28, 'TrainBusMaster'),
(29, 'MultiLocoOperation'), (30, 'TrailMode'), (31, 'SMFilterOn'), (32, 'MMFilterOn');

-- Energy Monitoring: BytePosition k is the k-th 16-bit word of the reply (1..40). LABEL names are
-- the screen's text boxes without "txt"; the first two PIECHART rows drive the gauge's red
-- (Vg_1H_A) and blue (Ig_1H_A) pointers; BARGRAPH rows are the harmonics of 50 Hz.
INSERT INTO tblEnergyConsumption (ParameterName, BytePosition, MultiplicationFactor, DisplayType) VALUES
('Vg_rms',                    1,  0.1,  'LABEL'),
('Ig_rms',                    2,  0.1,  'LABEL'),
('Vg_1H_M',                   3,  0.1,  'LABEL'),
('Ig_1H_M',                   4,  0.1,  'LABEL'),
('Ig_THD',                    5,  0.1,  'LABEL'),
('L1_ACA_S_rms',              6,  0.1,  'LABEL'),
('L2_ACA_S_rms',              7,  0.1,  'LABEL'),
('DisplacementPowerFactor',   8,  0.01, 'LABEL'),
('OverallPF',                 9,  0.01, 'LABEL'),
('ActivePower',               10, 1,    'LABEL'),
('ReactivePower',             11, 1,    'LABEL'),
('RegenratedPower',           12, 1,    'LABEL'),
('AuxCurrent',                13, 0.1,  'LABEL'),
('HLC1Current',               14, 0.1,  'LABEL'),
('HLC2Current',               15, 0.1,  'LABEL'),
('TransformerOilTemperature', 16, 0.1,  'LABEL'),
('TransformerOilPressure',    17, 0.01, 'LABEL'),
('Vg_1H_A',                   18, 0.1,  'PIECHART'),
('Ig_1H_A',                   19, 0.1,  'PIECHART'),
('H1',                        20, 0.1,  'BARGRAPH'),
('H3',                        21, 0.1,  'BARGRAPH'),
('H5',                        22, 0.1,  'BARGRAPH'),
('H7',                        23, 0.1,  'BARGRAPH'),
('H9',                        24, 0.1,  'BARGRAPH'),
('H11',                       25, 0.1,  'BARGRAPH'),
('H13',                       26, 0.1,  'BARGRAPH');

-- OnDemand Parameter Status: the cards asked for, by card id.
INSERT INTO tblVcuOnDemandParameter (ParameterID, ScreenName, ParameterDesc) VALUES
(1, 'DIPSwitch', 'Traction Control Card'),
(2, 'DIPSwitch', 'Brake Control Card'),
(3, 'DIPSwitch', 'Auxiliary Control Card'),
(4, 'DIPSwitch', 'Train Bus Card');

-- MCU Configuration: one device value per code (the stand-in's default is code*100). The screen
-- reads the rows of GlobalVariable.systemName, which is '' until a selection screen sets 'VCU1'.
INSERT INTO tblParameterConfig (System, configparacode, configparatag, Editable, maxvalue, minvalue) VALUES
('',     1, 'Speed Limit',            1, 30000, 0),
('',     2, 'Tractive Effort Limit',  1, 30000, 0),
('',     3, 'Braking Effort Limit',   1, 30000, 0),
('',     4, 'Acceleration Rate',      1, 30000, 0),
('',     5, 'Deceleration Rate',      1, 30000, 0),
('',     6, 'Wheel Diameter',         0, 30000, 0),
('',     7, 'Gear Ratio',             0, 30000, 0),
('',     8, 'Number Of Motors',       0, 30000, 0),
('VCU1', 1, 'Speed Limit',            1, 30000, 0),
('VCU1', 2, 'Tractive Effort Limit',  1, 30000, 0),
('VCU1', 3, 'Braking Effort Limit',   1, 30000, 0),
('VCU1', 4, 'Acceleration Rate',      1, 30000, 0),
('VCU1', 5, 'Deceleration Rate',      1, 30000, 0),
('VCU1', 6, 'Wheel Diameter',         0, 30000, 0),
('VCU1', 7, 'Gear Ratio',             0, 30000, 0),
('VCU1', 8, 'Number Of Motors',       0, 30000, 0);

-- Online Fault Table: one grid column per row, in Sno order; every name is one the screen fills.
INSERT INTO tblFaultTableCol (Sno, ColName, ColHeader) VALUES
(1, 'RDSOFaultCode', 'RDSO Fault Code'),
(2, 'SubSystem', 'Sub System'),
(3, 'FaultDescription', 'Fault Description'),
(4, 'FaultNo', 'Fault No'),
(5, 'DateAndTime', 'Date And Time'),
(6, 'Cab1Active', 'Cab1Active'),
(7, 'Cab2Active', 'Cab2Active'),
(8, 'PantographUp', 'PantographUp'),
(9, 'PantographDown', 'PantographDown'),
(10, 'MVCBOn', 'MVCBOn'),
(11, 'EmgStopShutDown', 'EmgStopShutDown'),
(12, 'PressureSwitchEmgBk', 'PressureSwitchEmgBk'),
(13, 'DriversDirection1', 'DriversDirection1'),
(14, 'DriversDirection2', 'DriversDirection2'),
(15, 'TractionInterlock', 'TractionInterlock'),
(16, 'MaxTELimit', 'MaxTELimit'),
(17, 'FailMode', 'FailMode'),
(18, 'BrakeElecectronicsOK', 'BrakeElecectronicsOK'),
(19, 'EmgVigilanceBrake', 'EmgVigilanceBrake'),
(20, 'SS02Off', 'SS02Off'),
(21, 'SS03Off', 'SS03Off'),
(22, 'EmgMode', 'EmgMode'),
(23, 'SimulationMode', 'SimulationMode'),
(24, 'VCBOffWoDisturbance', 'VCBOffWoDisturbance'),
(25, 'VCBOffWiDisturbance', 'VCBOffWiDisturbance'),
(26, 'CommandPan2', 'CommandPan2'),
(27, 'PressureSwitchBrakeCyl1', 'PressureSwitchBrakeCyl1'),
(28, 'PressureSwitchPan1', 'PressureSwitchPan1'),
(29, 'PressureSwitchPan2', 'PressureSwitchPan2'),
(30, 'BuzzerblackVCU1', 'BuzzerblackVCU1'),
(31, 'BuzzerRedVCU1', 'BuzzerRedVCU1'),
(32, 'ApplyPressurBrake', 'ApplyPressurBrake'),
(33, 'VigilanceControl', 'VigilanceControl'),
(34, 'CommandPan1', 'CommandPan1'),
(35, 'BuzzerblackVCU2', 'BuzzerblackVCU2'),
(36, 'BuzzerRedVCU2', 'BuzzerRedVCU2'),
(37, 'PressureSwitchBrakeCyl2', 'PressureSwitchBrakeCyl2'),
(38, 'MPTOIntern', 'MPTOIntern'),
(39, 'MPTOExtern', 'MPTOExtern'),
(40, 'ContactorCompr1', 'ContactorCompr1'),
(41, 'ContactorCompr2', 'ContactorCompr2'),
(42, 'ContactorSpeedOn', 'ContactorSpeedOn'),
(43, 'SMFilterOn', 'SMFilterOn'),
(44, 'SMFiltAdpOn', 'SMFiltAdpOn'),
(45, 'SMFiltDchOn', 'SMFiltDchOn'),
(46, 'TrainBusMVCBOn', 'TrainBusMVCBOn'),
(47, 'TrainBusMaster', 'TrainBusMaster'),
(48, 'MultiLocoOperation', 'MultiLocoOperation'),
(49, 'TrailMode', 'TrailMode'),
(50, 'CoCodetection', 'CoCodetection'),
(51, 'BEFailMode', 'BEFailMode'),
(52, 'MCVBOnFast', 'MCVBOnFast'),
(53, 'TurnOffASC', 'TurnOffASC'),
(54, 'TurnOffNSC', 'TurnOffNSC'),
(55, 'MMFilterOn', 'MMFilterOn'),
(56, 'MMFiltAdpOn', 'MMFiltAdpOn'),
(57, 'MMFiltDchOn', 'MMFiltDchOn'),
(58, 'BTEBERamps', 'BTEBERamps'),
(59, 'BPulseInhibitionD', 'BPulseInhibitionD'),
(60, 'BVCBoffD', 'BVCBoffD'),
(61, 'BProtTurnOffD', 'BProtTurnOffD'),
(62, 'BUR1Switchon', 'BUR1Switchon'),
(63, 'BUR1ContRelease', 'BUR1ContRelease'),
(64, 'BUR2Switchon', 'BUR2Switchon'),
(65, 'BUR2ContRelease', 'BUR2ContRelease'),
(66, 'BUR2BatteryCompressor', 'BUR2BatteryCompressor'),
(67, 'BUR3Switchon', 'BUR3Switchon'),
(68, 'BUR3ContRelease', 'BUR3ContRelease'),
(69, 'BUR3BatteryCompressor', 'BUR3BatteryCompressor'),
(70, 'MSCVCUNode', 'MSCVCUNode'),
(71, 'BatteryVoltageScale', 'BatteryVoltageScale'),
(72, 'ActualSpeedScale', 'ActualSpeedScale'),
(73, 'RefTEBEVaule', 'RefTEBEVaule'),
(74, 'ActualTEBEVaule', 'ActualTEBEVaule'),
(75, 'PrimaryCurrent', 'PrimaryCurrent'),
(76, 'PrimaryVoltage', 'PrimaryVoltage'),
(77, 'AutoBrakePressure', 'AutoBrakePressure'),
(78, 'LS1DCLinkVoltage', 'LS1DCLinkVoltage'),
(79, 'LS1InputFrequency', 'LS1InputFrequency'),
(80, 'TI1Temp', 'TI1Temp'),
(81, 'TI2Temp', 'TI2Temp'),
(82, 'TI3Temp', 'TI3Temp'),
(83, 'TI4Temp', 'TI4Temp'),
(84, 'TI5Temp', 'TI5Temp'),
(85, 'TI6Temp', 'TI6Temp'),
(86, 'AUX2BatteryVoltage', 'AUX2BatteryVoltage'),
(87, 'AUX3BatteryVoltage', 'AUX3BatteryVoltage'),
(88, 'SLGNodeNo', 'SLGNodeNo'),
(89, 'Oilcoolingblowercurrent', 'Oilcoolingblowercurrent'),
(90, 'ActualAxleSpeed', 'ActualAxleSpeed'),
(91, 'ActualFilterCurrent', 'ActualFilterCurrent'),
(92, 'INVComprFreqBUR1', 'INVComprFreqBUR1'),
(93, 'INVComprFreqBUR2', 'INVComprFreqBUR2'),
(94, 'INVComprFreqBUR3', 'INVComprFreqBUR3'),
(95, 'BatteryCurrentBUR2', 'BatteryCurrentBUR2'),
(96, 'BatteryCurrentBUR3', 'BatteryCurrentBUR3'),
(97, 'BatteryChargingCurrentBUR2', 'BatteryChargingCurrentBUR2'),
(98, 'BatteryChargingCurrentBUR3', 'BatteryChargingCurrentBUR3');

-- Fault definitions by the number the device reports (the fault screen uses System 'LOCO').
INSERT INTO tblFaultInfo (FaultNo, System, RDSOFaultCode, SubSystem, FaultDescriptionForHMI) VALUES
(1, 'LOCO', 'F001', 'VCU',       'VCU communication lost'),
(2, 'LOCO', 'F002', 'Traction',  'Traction converter fault'),
(3, 'LOCO', 'F003', 'Brake',     'Brake pipe pressure low'),
(4, 'LOCO', 'F004', 'Auxiliary', 'Auxiliary converter fault'),
(5, 'LOCO', 'F005', 'Traction',  'Traction motor over temperature');
