INSERT INTO TFA003 VALUES ('31', '上海', 'Shanghai');
INSERT INTO TFA003 VALUES ('11 ', ' 北京 ', 'Beijing  ');
INSERT INTO TFA003 VALUES ('14', '山西', ' Shanxi');
INSERT INTO TFA003 VALUES ('12', '天津', 'Tianjin');
