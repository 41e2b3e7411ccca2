-- H2373MT のデータベース(PostgreSQL)
-- 店舗マスタ・クラスマスタ
CREATE TABLE TENPO_MST (TENPO integer PRIMARY KEY, NM varchar(40) NOT NULL);
CREATE TABLE CLASS_MST (CLASS integer PRIMARY KEY, NM varchar(40) NOT NULL);
-- 店舗・クラス・年月(yyyymm)毎の数量・売上・予算
CREATE TABLE URIAGE_YOSAN (
    TENPO integer NOT NULL,
    CLASS integer NOT NULL,
    YM integer NOT NULL,
    KOSU numeric(12) NOT NULL DEFAULT 0,
    DKEI numeric(14) NOT NULL DEFAULT 0,
    YOSAN numeric(14) NOT NULL DEFAULT 0,
    PRIMARY KEY (TENPO, CLASS, YM)
);
