select id,key_name_author,`name`,author,chapter,frontcover,introduction,cat_id 
from {spiderTablePrefix}spider_data_novel_{config_id} where is_release=0 order by id 
