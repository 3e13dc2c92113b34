CREATE TABLE IF NOT EXISTS igreja (id INT AUTO_INCREMENT PRIMARY KEY, nome VARCHAR(255));
CREATE TABLE IF NOT EXISTS membros (rol INT PRIMARY KEY, nome VARCHAR(255), email VARCHAR(255), distrito INT, coordenacao INT, supervisao INT, celula INT);
CREATE TABLE IF NOT EXISTS lideranca (id INT AUTO_INCREMENT PRIMARY KEY, rol INT, nome VARCHAR(255), funcao VARCHAR(255), email VARCHAR(255), distrito INT, coordenacao INT, supervisao INT, celula INT, nucleo INT, turma INT, igreja INT);
CREATE TABLE IF NOT EXISTS supervisao (id INT AUTO_INCREMENT PRIMARY KEY, distrito INT, coordenacao INT, nome VARCHAR(255));
CREATE TABLE IF NOT EXISTS cordenacao (id INT AUTO_INCREMENT PRIMARY KEY, distrito INT, nome VARCHAR(255));
