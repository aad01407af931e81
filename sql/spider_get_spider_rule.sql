select id,page,`name`,regex,delregex,rmtags,entocn,is_url,result,discard_url,discard_result 
from {spiderTablePrefix}spider_rule where config_id={config_id} and page='{page}' order by id 
